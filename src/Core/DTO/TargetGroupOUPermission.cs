namespace Veldabex.Core.DTO
{
	using System.Collections.Generic;
	using System;
	using System.Runtime.InteropServices;
    
    /// <summary>
    /// Maps the id of an organisational unit to a permission value, for one version of a target
    /// group. The dictionary is not created here and may be null.
    /// </summary>
    [ComVisible(false)]
	public class TargetGroupOUPermission
	{
        #region Properties (3) 

        /// <summary>
        /// Gets or sets TargetGroupVersioningId.
        /// </summary>
        /// <value>TargetGroupVersioningId.</value>
        public Guid TargetGroupVersioningId { get; set; }
        
		/// <summary>
		/// Gets or sets the OU Permissions.
		/// </summary>
		/// <value>The dictionary containing Permissions.</value>
		public Dictionary<Guid, int> Permissions { get; set; }
        
		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>Permission version.</value>
		public int Version { get; set; }

        #endregion Properties 
	}
}
