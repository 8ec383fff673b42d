/*
 * Collects the flags that explain why an item or module is blocked, with the item type kept as a
 * raw integer and exposed again as an enum.
 */
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class BlockingReasons
	{
		public int ItemTypeId { get; set; }
		public bool isBlockedByItemPrecondition { get; set; }
		public bool isBlockedByItemTimeRestriction { get; set; }
		public bool? isMaxExecutionsExceeded { get; set; }
		public bool? isLearningPaths { get; set; }
		public bool isBlockedByModuleTimeRestriction { get; set; }
		public bool isModuleBlocked { get; set; }
		public int isBlockedByModuleReadyForVoluntaryOverride { get; set; }
		public int? isModuleBlockedByPrecondition { get; set; }

		/// <summary>
		/// Casts ItemTypeId straight to the enum on each read; an id with no matching member still
		/// casts and yields an unnamed ItemType value.
		/// </summary>
		public ItemType ItemType
		{
			get { return (ItemType) ItemTypeId; }
		}
	}
}
