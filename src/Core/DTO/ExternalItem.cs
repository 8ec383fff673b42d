/*
 * Describes an external item by id and version, with optional dates, target, organizer, course
 * units, location and category.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class ExternalItem
	{
		public Guid Id { get; set; }
		public Int32 Version { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public String Target { get; set; }
		public String Organizer { get; set; }
		public String CourseUnits { get; set; }
		public String Location { get; set; }
		public Guid? ExternalItemCategoryId { get; set; }
	}
}
