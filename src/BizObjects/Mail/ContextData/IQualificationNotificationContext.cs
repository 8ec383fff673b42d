/*
 * Supplies qualification notices with actual and target yearly status, current minimum time,
 * education time delta, qualification, internal id and manager as strings, while the current and
 * following year are plain integers.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for qualification notifications
    /// </summary>
    public interface IQualificationNotificationContext: ICoordinatedMailContext
    {
        string ActualYearlyStatus { get; }
        string TargetYearlyStatus { get; }
        string QualificationCurrentMinTime { get; }
        string DeltaEducationTime { get; }
        int CurrentYear { get; }
        int FollowingYear { get; }
        string Qualification { get; }
        string InternalID { get; }
        string Manager { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
