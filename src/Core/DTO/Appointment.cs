/*
 * Appointment holds what a learner sees for one appointment: title, dates, icon, link and
 * location. AppointmentData extends it with module id, expiry, status and blocking flags.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Appointment
	{
		public Guid id { get; set; }
		public string titleForLearner { get; set; }
		/// <summary>
		/// Both dates are nullable, so an appointment may have no start or no end.
		/// </summary>
		public DateTime? startdate { get; set; }
		public DateTime? enddate { get; set; }
		public int icon { get; set; }
		public string link { get; set; }
		public string startEndDateText { get; set; }
		public string location { get; set; }
	}

	[ComVisible(false)]
	public class AppointmentData : Appointment
	{
		public Guid? module_id { get; set; }
		public bool expired { get; set; }
		public int status { get; set; }
		public bool IsModuleItemBlocked { get; set; }
		public bool IsDisabledByDate { get; set; }
	}
}
