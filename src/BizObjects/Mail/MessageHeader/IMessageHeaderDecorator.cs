/*
 * Supplies extra mail headers, both as one string and as a list of key-value pairs.
 */
using System.Collections.Generic;

namespace Veldabex.BizObjects.Mail.MessageHeader
{
    public interface IMessageHeaderDecorator
    {
        string GetAdditionalMailHeaders();
        List<KeyValuePair<string, string>> HeaderInformations { get; }
    }
}
