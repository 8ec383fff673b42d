using Veldabex.Web.UI;

namespace Veldabex.BizObjects.Linker
{
    /// <summary>
    /// Interface for link generators depending on LinkType
    /// </summary>
    public interface ILinkGenerator
    {
        /// <summary>
        /// Returns a generated hyperlink to be used in a URL
        /// </summary>
        string GenerateLink();

        /// <summary>
        /// Returns a generated hyperlink to be used in a URL along with link options
        /// </summary>
        /// <param name="linkOptions">Options set for the created link</param>
        string GenerateLink(out LinkOptions linkOptions);
    }
}
