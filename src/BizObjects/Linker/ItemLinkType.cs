/*
 * Enumerates the kinds of item link, with None as the zero default.
 */
namespace Veldabex.BizObjects.Linker
{
    public enum ItemLinkType
    {
        None = 0,
        Info = 1,
        Direct = 2,
        Execute = 3,
        ExecuteNew = 4
    }
}
