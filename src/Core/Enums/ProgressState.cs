/*
 * Progress states numbered 0 to 3 implicitly, with Empty set apart at 9.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum ProgressState {
    Untouched,
    InProgress,
    Passed,
    Failed,
    Empty = 9,
}
}
