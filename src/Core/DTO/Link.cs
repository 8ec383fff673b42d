/*
 * Identifies one link of a mandator by id, URL, version and optional category.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Link
	{
		public Guid Id { get; set; }
		public Guid MandatorId { get; set; }
		public Guid? CategoryId { get; set; }
		public String Url { get; set; }
		public Int32 Version { get; set; }
	}
}
