using Veldabex.Core;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.Versioning
{
    /// <summary>
    /// Interface for resource-level model versioning
    /// </summary>
    public interface IVersionEntity
    {
        /// <summary>
        /// Object version commit metadata
        /// </summary>
        VersionCommitInfo CommitInfo { get; }

        /// <summary>
        /// Saves object version only when modified model values
        /// </summary>
        /// <returns>success result if changes were comitted to version store, fail if there was a problem during commiting or no modified value compared to current version </returns>
        Result<bool> SaveVersionIfModified();
        
    }
}
