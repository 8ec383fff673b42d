/*
 * Merges subject and body templates with the template's placeholder names and their values for one
 * mail recipient; neither method returns a value, so output can only surface through the passed
 * recipient or other state.
 */
using System.Collections.Generic;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.Placeholders
{
    /// <summary>
    /// Interface to combine all kind of mailrelevant data
    /// </summary>
    public interface IPlaceholderCombiner 
    {
        void CombineMessageAndPlaceholders(string messageSubjectTemplate, string messageBodyTemplate, List<string> allTemplatePlaceholders, Dictionary<string, string> placeholderData, MailRecipient recipient);
        /// <summary>
        /// Personalised variant that also takes an optional dictionary of forced placeholder
        /// values, null by default.
        /// </summary>
        void CombineMessageAndPersonalisedPlaceholders(string messageSubjectTemplate, string messageBodyTemplate, List<string> allTemplatePlaceholders, Dictionary<string, string> placeholderData, MailRecipient recipient, Dictionary<string, string> forcedPlaceholderDictionary = null);
    }
}
