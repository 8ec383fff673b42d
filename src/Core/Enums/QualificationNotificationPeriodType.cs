/*
 * How a qualification notification period is given: none, date and time, or interval.
 */
namespace Veldabex.Core.Enums {
[System.Runtime.InteropServices.ComVisible(false)]
public enum QualificationNotificationPeriodType {
    None,
    DateAndTime,
    Interval,
}
}
