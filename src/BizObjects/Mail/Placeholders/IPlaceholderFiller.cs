using System.Collections.Generic;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.Placeholders
{
    /// <summary>
    /// Interface for getting all filled placeholders
    /// </summary>
    public interface IPlaceholderFiller
    {
        /// <summary>
        /// Fills placeholder values for the recipient and reports the names it filled.
        /// </summary>
        List<string> PlaceholdersFilled { get; }
        void FillPlaceholders(Dictionary<string, string> placeholderValues, MailRecipient recipient);
    }
}
