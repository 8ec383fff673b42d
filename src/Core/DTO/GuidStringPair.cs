/*
 * Minimal id and title pair, typically used for lists of choices.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class GuidStringPair
	{
		public Guid id { get; set; }
		public string title { get; set; }
	}
}
