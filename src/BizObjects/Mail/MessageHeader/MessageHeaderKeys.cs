using System.ComponentModel;

namespace Veldabex.BizObjects.Mail.MessageHeader
{
    /// <summary>
    /// Enum for all message header keys
    /// </summary>
    public enum MessageHeaderKeys
    {
        /// <summary>
        /// Header keys; Sensitivity takes its values from MessageSensitivityLevel.
        /// </summary>
        Sensitivity,
    }

    public enum MessageSensitivityLevel
    {
        Normal,
        Personal,
        Private,
        /// <summary>
        /// The Description attribute holds the header text, since a hyphen cannot be part of the
        /// enum name.
        /// </summary>
        [Description("Company-Confidential")]
        CompanyConfidential,
    }
}
