/*
 * Pairs an integer item status with a read-confirmation flag for one document.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class DocumentStatusAndReadConfirmationData
	{
		public int ItemStatus { get; set; }
		public bool ReadConfirmation { get; set; }
	}
}
