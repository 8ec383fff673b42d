namespace Veldabex.Core.DTO
{
	using System;
	using System.Runtime.InteropServices;
 
	/// <summary>
	/// Plain data holder for a topic area. Every Deleted, DeletedBy and DeletedBy_User_Id value is
	/// optional, and so are the matching Created and Modified fields.
	/// </summary>
	[ComVisible(false)]
	public class TopicArea
	{
		#region Properties (13) 

		/// <summary>
		/// Gets or sets Id.
		/// </summary>
		/// <value>Id.</value>
		public Guid Id { get; set; }

		/// <summary>
		/// Gets or sets Mandator_Id.
		/// </summary>
		/// <value>Mandator_Id.</value>
		public Guid Mandator_Id { get; set; }

		/// <summary>
		/// Gets or sets Image_File_Id.
		/// </summary>
		/// <value>Image_File_Id.</value>
		public Guid? Image_File_Id { get; set; }

		/// <summary>
		/// Gets or sets LocalizedTitle_Id.
		/// </summary>
		/// <value>LocalizedTitle_Id.</value>
		public Guid? LocalizedTitle_Id { get; set; }

		/// <summary>
		/// Gets or sets LocalizedTitleForLearners_Id.
		/// </summary>
		/// <value>LocalizedTitleForLearners_Id.</value>
		public Guid? LocalizedTitleForLearners_Id { get; set; }

		/// <summary>
		/// Gets or sets LocalizedDescription_Id.
		/// </summary>
		/// <value>LocalizedDescription_Id.</value>
		public Guid? LocalizedDescription_Id { get; set; }

		/// <summary>
		/// Gets or sets Contact_Id.
		/// </summary>
		/// <value>Contact_Id.</value>
		public Guid? Contact_Id { get; set; }

		/// <summary>
		/// Gets or sets SortOrder.
		/// </summary>
		/// <value>SortOrder.</value>
		public int SortOrder { get; set; }

		/// <summary>
		/// Gets or sets Created.
		/// </summary>
		/// <value>Created.</value>
		public DateTime? Created { get; set; }

		/// <summary>
		/// Gets or sets CreatedBy.
		/// </summary>
		/// <value>CreatedBy.</value>
		public string CreatedBy { get; set; }

		/// <summary>
		/// Gets or sets CreatedBy_User_Id.
		/// </summary>
		/// <value>CreatedBy_User_Id.</value>
		public int? CreatedBy_User_Id { get; set; }
        
		/// <summary>
		/// Gets or sets Modified.
		/// </summary>
		/// <value>Modified.</value>
		public DateTime? Modified { get; set; }

		/// <summary>
		/// Gets or sets ModifiedBy.
		/// </summary>
		/// <value>ModifiedBy.</value>
		public string ModifiedBy { get; set; }

		/// <summary>
		/// Gets or sets ModifiedBy_User_Id.
		/// </summary>
		/// <value>ModifiedBy_User_Id.</value>
		public int? ModifiedBy_User_Id { get; set; }

		/// <summary>
		/// Gets or sets Deleted.
		/// </summary>
		/// <value>Deleted.</value>
		public DateTime? Deleted { get; set; }

		/// <summary>
		/// Gets or sets DeletedBy.
		/// </summary>
		/// <value>DeletedBy.</value>
		public string DeletedBy { get; set; }

		/// <summary>
		/// Gets or sets DeletedBy_User_Id.
		/// </summary>
		/// <value>DeletedBy_User_Id.</value>
		public int? DeletedBy_User_Id { get; set; }

		/// <summary>
		/// Gets or sets Tag.
		/// </summary>
		/// <value>Tag.</value>
		public string Tag { get; set; }

		/// <summary>
		/// Gets or sets the value indicating whether the topic area for the education offer has been generated from item link.
		/// </summary>
		/// <value>The IsLinkGenerated.</value>
		public bool IsLinkGenerated { get; set; }

		#endregion Properties 
	}
}
