namespace Veldabex.BizObjects.Linker
{
    /// <summary>
    /// Interface for link type checks
    /// </summary>
    public interface ILinkTypeChecker
    {
        /// <summary>
        /// Checks for link type by link type and returns e.g. for mail create URI
        /// </summary>
        bool IsLinkTypeValid();
    }
}
