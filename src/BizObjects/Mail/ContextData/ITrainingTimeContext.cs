/*
 * Provides training time mails with seminar name, start and end dates and their buffer variants, a
 * virtual session link and the training, all dates as strings.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for training dates
    /// </summary>
    public interface ITrainingTimeContext: ICoordinatedMailContext, ITrainingContext
    {
        string Seminar { get; }
        string StartDate { get; }
        string EndDate { get; }
        string StartDateBuffer { get; }
        string EndDateBuffer { get; }
        string VirtualSessionLink { get; }  
        string ResourceLookup(int languageId, string resourceKey);
        BOTrainingAction.Training Training { get; }
    }
}
