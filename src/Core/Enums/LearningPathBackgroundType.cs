/*
 * Background options for a learning path, with None as the implicit zero.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum LearningPathBackgroundType {
    None,
    LearningPathFirstOption,
    LearningPathSecondOption
}
}
