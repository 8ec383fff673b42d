namespace Veldabex.Core.DTO
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Plain data holder for a user who manages a target group, identified by Id and LogonName.
    /// </summary>
    [ComVisible(false)]
	public class TargetGroupManager
	{
		#region Properties (4) 

		/// <summary>
		/// Gets or sets the Id.
		/// </summary>
		/// <value>The Id.</value>
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the LogonName.
		/// </summary>
		/// <value>The LogonName.</value>
		public string LogonName { get; set; }

		/// <summary>
		/// Gets or sets the FirstName.
		/// </summary>
		/// <value>The FirstName.</value>
		public string FirstName { get; set; }

		/// <summary>
		/// Gets or sets the LastName.
		/// </summary>
		/// <value>The LastName.</value>
		public string LastName { get; set; }

		#endregion Properties 
	}
}
