namespace Veldabex.Core.DTO
{
    using System;
    using System.Runtime.InteropServices;

    using Veldabex.Core.Enums;

    /// <summary>
    /// Holds values for a target group
    /// </summary>
    [ComVisible(false)]
    public class TargetGroup
    {
        #region Properties (17) 

        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        /// <value>Id.</value>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets VersioningId.
        /// </summary>
        /// <value>VersioningId.</value>
        public Guid? VersioningId { get; set; }

        /// <summary>
        /// Gets or sets MandatorId.
        /// </summary>
        /// <value>MandatorId.</value>
        public Guid MandatorId { get; set; }

        /// <summary>
        /// Gets or sets UserId.
        /// </summary>
        /// <value>UserId.</value>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets Title.
        /// </summary>
        /// <value>Title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets TitleForLearnersAdmin.
        /// </summary>
        /// <value>TitleForLearnersAdmin.</value>
        public string TitleForLearnersAdmin { get; set; }

        /// <summary>
        /// Gets or sets Description.
        /// </summary>
        /// <value>Description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets VisibleOnStartPage.
        /// </summary>
        /// <value>VisibleOnStartPage.</value>
        public bool VisibleOnStartPage { get; set; }

        /// <summary>
        /// Gets or sets NoTestExpirationAlert.
        /// </summary>
        /// <value>NoTestExpirationAlert.</value>
        public bool NoTestExpirationAlert { get; set; }

        /// <summary>
        /// Gets or sets OwnerId.
        /// </summary>
        /// <value>OwnerId.</value>
        public int OwnerId { get; set; }

        /// <summary>
        /// Gets or sets RightGlobal.
        /// </summary>
        /// <value>RightGlobal.</value>
        public Right RightGlobal { get; set; }

        /// <summary>
        /// Gets or sets CreatedBy.
        /// </summary>
        /// <value>CreatedBy.</value>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets Created.
        /// </summary>
        /// <value>Created.</value>
        public DateTime? Created { get; set; }

        /// <summary>
        /// Gets or sets ModifiedBy.
        /// </summary>
        /// <value>ModifiedBy.</value>
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets Modified.
        /// </summary>
        /// <value>Modified.</value>
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Gets or sets Version.
        /// </summary>
        /// <value>Version.</value>
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets MainVersion.
        /// </summary>
        /// <value>MainVersion.</value>
        public int MainVersion { get; set; }

        #endregion Properties 
    }
}
