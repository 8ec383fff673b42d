using System;

namespace Veldabex.BizObjects.Model
{
    /// <summary>
    /// Exposes an optional version number and the version's non-nullable creation time.
    /// </summary>
    public interface IVersionedModel
    {
        int? Version { get; }
        DateTime VersionCreated { get; }
    }
}
