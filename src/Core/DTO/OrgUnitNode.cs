/*
 * Two parallel shapes for organisation units: OrgUnitNode is a tree node linked by ParentId, and
 * OrgUnit is a flat entry carrying its path. Both have permission and position subclasses; the
 * node forms make those values nullable, while the flat forms require them.
 * OrgUnitMailTemplateNode adds a disabled flag, and OrgUnitMailTemplateProps is a fixed address
 * and signature pair.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class OrgUnitMailTemplateNode : OrgUnitNode
	{
		public bool IsDisabled { get; set; }
	}

	[ComVisible(false)]
	public class OrgUnitMailTemplateProps
	{
		/// <summary>
		/// Private setters mean both values are fixed once the constructor runs.
		/// </summary>
		public System.Net.Mail.MailAddress OUMailAddress { get; private set; }

		public string OUMailSignature { get; private set; }

		/// <summary>
		/// Stores the arguments as given; a null address or signature is accepted.
		/// </summary>
		public OrgUnitMailTemplateProps(System.Net.Mail.MailAddress mailAddress, string mailSignature)
		{
			OUMailAddress = mailAddress;
			OUMailSignature = mailSignature;
		}
	}

	[ComVisible(false)]
	public class OrgUnitPermissionNode : OrgUnitNode
	{
		/// <summary>
		/// Nullable, so a node can carry no permission, unlike OrgUnitPermission where the value is
		/// always present.
		/// </summary>
		public Right? OrganisationUnitPermission { get; set; }

		public bool IsAuthorizationTemplate { get; set; }
	}

	[ComVisible(false)]
	public class OrgUnitPermission : OrgUnit
	{
		public Right OrganisationUnitPermission { get; set; }

		public bool IsAuthorizationTemplate { get; set; }
	}

	[ComVisible(false)]
	public class OrgUnitNode
	{
		public Guid Id { get; set; }

		/// <summary>
		/// Points to another node's Id; null means the node has no parent.
		/// </summary>
		public Guid? ParentId { get; set; }

		public string Title { get; set; }

		public Boolean IsAssigned { get; set; }

		public OrgUnitNodeType NodeType { get; set; }
	}

	[ComVisible(false)]
	public class OrgUnit
	{
		public Guid OrganisationUnitId { get; set; }

		public OrgUnitNodeType NodeType { get; set; }

		public string Title { get; set; }

		public string OrgUnitPath { get; set; }
	}

	[ComVisible(false)]
	public class OrgUnitPositionNode : OrgUnitNode
	{
		/// <summary>
		/// Nullable, while OrgUnitPosition.Position always holds a value.
		/// </summary>
		public OrganisationUnitPosition? Position { get; set; }
	}

	[ComVisible(false)]
	public class OrgUnitPosition : OrgUnit
	{
		public OrganisationUnitPosition Position { get; set; }
	}
}
