namespace Veldabex.BizObjects.Versioning
{
    /// <summary>
    /// What a committed version of an entity records. Only named by interfaces so far.
    /// </summary>
    public class VersionCommitInfo
    {
    }
}
