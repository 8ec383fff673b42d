/*
 * Links an education offer to a module, with precondition flags and a required sort order for that
 * module.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class EduOfferModule
	{
		public Guid EduOfferId { get; set; }
		public Guid ModuleId { get; set; }
		public Boolean IsPrecondition { get; set; }
		public Boolean DependsOnPreconditions { get; set; }
		public Int32 SortOrder { get; set; }
	}
}
