/*
 * Link target kinds, numbered implicitly upward from None at zero.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum LinkTargetType {
    None,
    Blank,
    Self,
    Parent,
    Top,
    FrameName,
}
}
