/*
 * Display modes for a module; Default is zero, so unset values use it.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum ModuleViewMode {
    Default = 0,
    Grouping = 1,
    LearningPath = 2,
}
}
