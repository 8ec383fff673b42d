/*
 * Pairs a qualification and version with the list of assigned item ids, which is null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class QualificationItems
	{
		public Guid QualificationId { get; set; }
		public List<Guid> AssignedItems { get; set; }
		public Int32 Version { get; set; }
	}
}
