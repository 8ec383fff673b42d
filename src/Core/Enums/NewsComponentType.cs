/*
 * Kinds of news component: a single content block or a news tile.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum NewsComponentType {
    SingleContentBlock = 0,
    NewsTile = 1,
}
}
