namespace Veldabex.Core.DTO
{
	using System;
	using System.Runtime.InteropServices;
 
	/// <summary>
	/// Plain data holder for one localized text; Language_id selects the language the Text is
	/// written in.
	/// </summary>
	[ComVisible(false)]
	public class Resource
	{
		#region Properties (4) 

		/// <summary>
		/// Gets or sets Id.
		/// </summary>
		/// <value>Id.</value>
		public Guid Id { get; set; }
		/// <summary>
		/// Gets or sets Language_id.
		/// </summary>
		/// <value>Language_id.</value>
		public int Language_id { get; set; }
		/// <summary>
		/// Gets or sets Text.
		/// </summary>
		/// <value>Text.</value>
		public string Text { get; set; }

		#endregion Properties 
	}
}
