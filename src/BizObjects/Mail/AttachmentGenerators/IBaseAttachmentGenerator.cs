using System;
using System.Collections.Generic;

namespace Veldabex.BizObjects.Mail.AttachmentGenerators
{
    /// <summary>
    /// Provides the attachment ids for a mail message
    /// </summary>
    public interface IBaseAttachmentGenerator
    {
        /// <summary>
        /// Returns the ids of files to attach for the given message text.
        /// </summary>
        List<Guid> GetAttachmentIDs(string message);
    }
}
