/*
 * Pairs a qualification and version with target group ids; the list is null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class QualificationTargetGroups
	{
		public Guid QualificationId { get; set; }
		public List<Int32> TargetGroups { get; set; }
		public Int32 Version { get; set; }
	}
}
