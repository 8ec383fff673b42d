/*
 * Describes one stored document of a mandator: folder, link, weight, version, import stamp and
 * importing user, and whether a read confirmation is required and mailed to the listed addresses.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Document
	{
		public Guid Id { get; set; }

		public Guid MandatorId { get; set; }

		public String FolderName { get; set; }

		public String Href { get; set; }

		public Int32 Weight { get; set; }

		public Int32 Version { get; set; }

		public DateTime ImportedDate { get; set; }

		public Int32 ImportedByUserId { get; set; }

		public Boolean ReadConfirmation { get; set; }

		public string EmailAddresses { get; set; }

		public Boolean SendReadConfirmationMail { get; set; }
	}
}
