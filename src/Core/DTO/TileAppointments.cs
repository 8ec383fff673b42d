/*
 * Appointments for a tile, with a total and a text shown when there are none.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class TileAppointments
	{
		/// <summary>
		/// Typed as the base Appointment, so AppointmentData instances fit here too.
		/// </summary>
		public List<Appointment> appointments { get; set; }
		/// <summary>
		/// Stored separately, not derived from the list, so it can differ from appointments.Count.
		/// </summary>
		public int totalAppointments { get; set; }
		public string noAppointmentsText { get; set; }
	}
}
