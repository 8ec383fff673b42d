/*
 * Pairs an item and its version with a map from Guid keys to integer permission values; the map is
 * null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class ItemOUPermissions
	{
		public Guid ItemId { get; set; }
		public Dictionary<Guid, Int32> Permissions { get; set; }
		public Int32 Version { get; set; }
	}
}
