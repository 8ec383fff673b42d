using System;

namespace Veldabex.BizObjects.Model
{
    /// <summary>
    /// Provides image related data
    /// </summary>
    public interface IImagedModel
    {
        /// <summary>
        /// Image file id
        /// </summary>
        Guid? ImageFileId { get; set; }
    }
}
