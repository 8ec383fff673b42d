/*
 * Generic object record with id, version, mandator, integer type, titles and description.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Object
	{
		public Guid Id { get; set; }
		public Int32 Version { get; set; }
		public Guid MandatorId { get; set; }
		public Int32 ObjectType { get; set; }
		public String Title { get; set; }
		public String TitleForLearners { get; set; }
		public String Description { get; set; }
	}
}
