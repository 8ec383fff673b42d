using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	/// <summary>
	/// Stored content of an item version, with its size in bytes and a checksum.
	/// </summary>
	[ComVisible(false)]
	public class ItemContent
	{
		public Guid ItemId { get; set; }
		public Int32 Version { get; set; }
		public String Name { get; set; }
		public Int64 Size { get; set; }
		public String Checksum { get; set; }

		/// <summary>
		/// Folder that will at contain the content
		/// </summary>
		public String ContentTypeFolder { get; set; }

		public Guid MandatorId { get; set; }
	}
}
