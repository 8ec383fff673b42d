namespace Veldabex.BizObjects.Linker.AccessibilityCheckers
{
    /// <summary>
    /// Interface for accessibility checks of links
    /// </summary>
    public interface ILinkAccessChecker
    {
        /// <summary>
        /// Check if link is accessible for user
        /// </summary>
        bool IsLinkAccessible();
    }
}
