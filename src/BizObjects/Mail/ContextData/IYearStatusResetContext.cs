namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for yearly status reset notification mail type
    /// </summary>
    public interface IYearStatusResetContext: ICoordinatedMailContext
    {
        /// <summary>
        /// Mail context for the yearly status reset, including the education time.
        /// </summary>
        string ItemName { get; }
        string MandatorName { get; }
        int EducationTime { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
