namespace Veldabex.Core.DTO
{
	using System;
	using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds a ThemeStructure. This Dto is used to transfer theme structures from the web to dal in a nicer way.
    /// </summary>
    [ComVisible(false)]
    public class ThemeStructure
    {
        /// <summary>
        /// Gets or sets Theme_id.
        /// </summary>
        /// <value>Theme_id.</value>
        public Guid Theme_id { get; set; }

        /// <summary>
        /// Gets or sets Version.
        /// </summary>
        /// <value>Version.</value>
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets the Rows.
        /// </summary>
        /// <value>The Rows.</value>
        public Dictionary<int, ThemeStructureRow> Rows { get; set; }

    }

    /// <summary>
    /// One node of a theme structure. The int flags (visible, trackable, isExam, isExercise) are
    /// stored as numbers, not as bools. A null parent_id marks a root node.
    /// </summary>
    [ComVisible(false)]
    public class ThemeStructureRow
    {
        #region Properties (14) 

        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        /// <value>Id.</value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets Version.
        /// </summary>
        /// <value>Version.</value>
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets theme_id.
        /// </summary>
        /// <value>theme_id.</value>
        public Guid theme_id { get; set; }

        /// <summary>
        /// Gets or sets parent_id.
        /// </summary>
        /// <value>parent_id.</value>
        public Guid? parent_id { get; set; }

        /// <summary>
        /// Gets or sets title.
        /// </summary>
        /// <value>title.</value>
        public string title { get; set; }

        /// <summary>
        /// Gets or sets identifier.
        /// </summary>
        /// <value>identifier.</value>
        public string identifier { get; set; }

        /// <summary>
        /// Gets or sets visible.
        /// </summary>
        /// <value>visible.</value>
        public int visible { get; set; }

        /// <summary>
        /// Gets or sets href.
        /// </summary>
        /// <value>href.</value>
        public string href { get; set; }

        /// <summary>
        /// Gets or sets sortOrder.
        /// </summary>
        /// <value>sortOrder.</value>
        public int sortOrder { get; set; }

        /// <summary>
        /// Gets or sets countVisibleChildren.
        /// </summary>
        /// <value>countVisibleChildren.</value>
        public int countVisibleChildren { get; set; }

        /// <summary>
        /// Gets or sets trackable.
        /// </summary>
        /// <value>trackable.</value>
        public int trackable { get; set; }

        /// <summary>
        /// Gets or sets masteryscore.
        /// </summary>
        /// <value>masteryscore.</value>
        public int masteryscore { get; set; }

        /// <summary>
        /// Gets or sets isExam.
        /// </summary>
        /// <value>isExam.</value>
        public int isExam { get; set; }

        /// <summary>
        /// Gets or sets isExercise.
        /// </summary>
        /// <value>isExercise.</value>
        public int isExercise { get; set; }

        #endregion Properties 
    }
}
