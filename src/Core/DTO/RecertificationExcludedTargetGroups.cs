/*
 * Pairs an item and version with excluded target group ids; the list is null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class RecertificationExcludedTargetGroups
	{
		public Guid ItemId { get; set; }
		public List<int> TargetGroupIds { get; set; }
		public int Version { get; set; }
	}
}
