using System;
using Veldabex.BizObjects.Mail.ContextData;

namespace Veldabex.BizObjects.Mail
{
    /// <summary>
    /// Context for the placeholders related to training titles
    /// </summary>
    public interface ITrainingTitleContext : ICoordinatedMailContext
    {
        /// <summary>
        /// Mail context for the placeholders of one training title, sent for a given user name.
        /// </summary>
        Guid TrainintTitleId { get; }
        string Title { get; }
        string UserName { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
