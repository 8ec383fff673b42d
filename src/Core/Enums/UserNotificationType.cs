/*
 * User notification kinds in numbered ranges: module notices from 0, year status resets from 10,
 * calendar-year notices from 15, Unknown at -1.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum UserNotificationType {
    Unknown = -1,

    ModuleStatus = 0,
    ModuleAvailability = 1,

    YearStatusResetFirstNotification = 10,
    YearStatusResetSecondNotification = 11,
    YearStatusResetFinalNotification = 12,

    CalendarYearlyBeginNotification = 15,
    CalendarYearlyExpireNotification = 16,
}
}
