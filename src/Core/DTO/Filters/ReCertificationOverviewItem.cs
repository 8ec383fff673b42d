namespace Veldabex.Core.DTO.Filters
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// An item in the recertification overview. CertificationType and CertYearlyStartYear are null
    /// when they do not apply.
    /// </summary>
    [ComVisible(false)]
    public class ReCertificationOverviewItem
    {
        #region Properties (4)
        
        /// <summary>
        /// Gets or sets the id of the item.
        /// </summary>
        /// <value>The id of the item.</value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the title of the item.
        /// </summary>
        /// <value>The title of the item.</value>
        public string Title { get; set; }
        
        /// <summary>
        /// Gets or sets the certification type.
        /// </summary>
        /// <value>The certification type.</value>
        public int? CertificationType { get; set; }

        /// <summary>
        /// Gets or sets the start year.
        /// </summary>
        /// <value>The start year.</value>
        public int? CertYearlyStartYear { get; set; }

        #endregion Properties 
    }
}
