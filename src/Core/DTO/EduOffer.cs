/*
 * Identifies one education offer of a mandator by id and version, with optional sort order and
 * weight and a mandatory-selection setting.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class EduOffer
	{
		public Guid Id { get; set; }
		public Guid MandatorId { get; set; }
		public Int32 Version { get; set; }
		public Int32? SortOrder { get; set; }
		public MandatorySelection IsMandatory { get; set; }
		public Int32? Weight { get; set; }
	}
}
