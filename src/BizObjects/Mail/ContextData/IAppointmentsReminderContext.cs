/*
 * Supplies reminder mails with an appointment's title, description, location, two URLs and start
 * and end times, both nullable, so consumers must handle a missing time.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IAppointmentsReminderContext: ICoordinatedMailContext
    {
        string AppointmentTitle { get; }
        DateTime? AppointmentStart { get; }
        DateTime? AppointmentEnd { get; }
        string AppointmentDescription { get; }
        string AppointmentLocation { get; }
        string AppointmentUrl { get; }
        string AppointmentStarterURL { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
