/// <summary>
/// A user of the platform. It stands in the global namespace, where the settings' <c>using static AppUser;</c> finds it.
/// </summary>
public class AppUser
{
    /// <summary>
    /// The status of a user account.
    /// </summary>
    public enum UserStatus
    {
        Active = 0,
        Locked = 1,
        Deleted = 2
    }
}
