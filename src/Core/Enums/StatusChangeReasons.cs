using System;

namespace Veldabex.Core.Enums {
/// <summary>
/// Implicit values from 0 in declaration order. The obsolete first member still holds 0, so
/// removing or inserting any member renumbers every later reason.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public enum StatusChangeReasons {
    [Obsolete]
    DefaultNoValueReason,
    VoluntaryOverrideOperation,

    /// <summary>
    /// wird benötigt, um die Bewertungen im Hinblick auf die Änderung des Status VOR 23:59:59 des aueiren Gültigkeitsdatums wirksam ablaufen zu lassen
    /// </summary>
    ModuleItemExpiration,
    DailyUpdate,
    EduOfferUpdate,
    UserItemStatusUpdate,
    StatsUpdate,
    StateForThemeForUserCalculate,
    TrainingActionRegister,
    TasTestSessionSave,
    StatsModuleItemExpire,
    StatsThemeSessionStart,
    UserTestStatusUpdate,
    ThemeDataUpdate,
    ScormSessionFinish,
    ScormDataDeletion,
    ItemSave,
    RecertificationApply,
    LMSAPIiProcessRequest,
    /// <summary>
    /// Bei SCORM 2004 wird der Timeout anstatt eines Finish gesendet.
    /// </summary>
    ScormSessionFinishedByTimeout,
    VideoStartedByUser,
    VideoEndedByUser,
    VideoStartedBySystem,
    VideoEndedBySystem,
    VideoStatusRecalculated,
    CloseStatusNoEduTimeYearSpan,
    CloseStatusCalendarYearlyBegin,
    CompleteStatusByCorrectionView,
}
}
