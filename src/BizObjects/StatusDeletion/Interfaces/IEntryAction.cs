namespace Veldabex.BizObjects.StatusDeletion.Interfaces
{
    /// <summary>
    /// An action on an entry at a stage of its deletion. Only named by IStatusActions so far.
    /// </summary>
    public interface IEntryAction<T>
    {
    }
}
