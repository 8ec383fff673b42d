/*
 * Supplies training notifications with the seminar, start and end dates, their date-only values,
 * current and old date ranges and a week count as strings, plus the training itself.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingNotificationContext: ICoordinatedMailContext, ITrainingContext
    {
        string Seminar { get; }
        string StartDate { get; }
        string EndDate { get; }
        string StartDateOnly { get; }
        string EndDateOnly { get; }
        string DateRange { get; }
        string DateRangeOld { get; }
       
        string WeekCount { get; }
        string ResourceLookup(int languageId, string resourceKey);
        BOTrainingAction.Training Training { get; }
    }
}
