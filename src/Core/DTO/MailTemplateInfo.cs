/*
 * Short description of a mail template for lists: id, code key, name, a combined name-or-key text,
 * and whether it is a variant with an optional variant type.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class MailTemplateInfo
	{
		public Guid Id { get; set; }

		public string CodeKey { get; set; }

		public string Name { get; set; }

		public string NameOrCodeKey { get; set; }

		public bool IsVariantTemplate { get; set; }

		public MailTemplateVariantType? VariantType { get; set; }
	}
}
