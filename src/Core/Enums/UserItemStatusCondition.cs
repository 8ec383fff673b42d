/*
 * Conditions of a user item status, with None as the zero default.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum UserItemStatusCondition {
    None,
    ReadyForScore,
    WillExpire,
    Expired,
    VoluntarilyOverridden,
}
}
