namespace Veldabex.Core.DTO.Filters
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    using Veldabex.Core.Enums;
    using Veldabex.Core.Enums.Filtering;

    /// <summary>
    /// A class which represents the standard filter settings of the STA. This class serves as input for a quick link search.
    /// Please note that we use initial filter settings here, hence the endpoint used with these parameters should
    /// not skip any standard filter configurations. It is of no concern what results would be produced if the user made
    /// any changes on the filter configuration in the STA.
    /// </summary>
    [ComVisible(false)]
    public class SearchOptions
    {
        /// <summary>
        /// If option mode is enabled, the users target groups will not be taken into account.
        /// </summary>
        public SearchOptions(int userId, bool optionMode = false)
        {
            // Every filter starts at All, so a quick link search returns what the unchanged filter
            // settings would show.
            this.Types = ItemType.All;
            this.Status = ItemsStatus.All;
            this.AssignmentMode = Assignment.All;
            this.Certificate = Certificate.All;
            // Null org units and target groups mean no filtering by them. The user's own
            // assignments come from UserId.
            this.OrgUnits = null;
            this.TargetGroups = null;
            this.UserId = userId;
            this.OptionMode = optionMode;
        }

        /// <summary>
        /// Admin search over given org units and target groups; there is no user.
        /// </summary>
        public SearchOptions(List<Guid> orgUnits, List<int> targetGroups, bool optionMode = false)
        {
            this.Types = ItemType.All;
            this.Status = ItemsStatus.All;
            this.AssignmentMode = Assignment.All;
            this.Certificate = Certificate.All;
            this.OrgUnits = orgUnits;
            this.TargetGroups = targetGroups;
            // UserId is left null here, and nothing outside the class can set it afterwards.
            this.UserId = null;
            // This constructor is the only place that sets Area; the user constructor keeps the
            // default enum value.
            this.Area = EducationCardArea.AdminTool;
            this.OptionMode = optionMode;
        }

        /// <summary>
        /// Gets or sets the empty bit mask of item types which can be used to filter the results.
        /// </summary>
        /// <value>The empty bit mask of item types which can be used to filter the results.</value>
        public ItemType Types { get; set; }

        /// <summary>
        /// Gets or sets the current status of items which can be used to filter the results.
        /// </summary>
        /// <value>The current status of items which can be used to filter the results.</value>
        public ItemsStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the assignment mode which can be used to filter the results.
        /// </summary>
        /// <value>The assignment mode which can be used to filter the results.</value>
        public Assignment AssignmentMode { get; set; }

        /// <summary>
        /// Gets or sets which certificate filter should be applied.
        /// </summary>
        /// <value>The certificate filter.</value>
        public Certificate Certificate { get; set; }

        /// <summary>
        /// Gets or sets the set of selected orgunits to filter by.
        /// </summary>
        /// <value>The set of selected orgunits to filter by.</value>
        public List<Guid> OrgUnits { get; set; }

        /// <summary>
        /// Gets or sets a value which indicates whether the OrgUnit filter should be processed with OU leaf managers only.
        /// </summary>
        /// <value><c>true</c> if OU leaf managers only; otherwise, <c>false</c>.</value>
        public bool OULeafManagersOnly { get; set; }

        /// <summary>
        /// Gets or sets a value which indicates whether the user is authorized for all tgs content.
        /// </summary>
        /// <value><c>true</c> if the user is authorized for all tgs content; otherwise, <c>false</c>.</value>
        public bool IsAuthorizedForAllTgsContent { get; set; }

        /// <summary>
        /// Gets or sets the set of selected target gropus to filter by.
        /// </summary>
        /// <value>The set of selected target groups to filter by.</value>
        public List<int> TargetGroups { get; set; }

        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public int? UserId { get; private set; }

        /// <summary>
        /// Gets or sets the area in which the search is being initiated. Default is learner history.
        /// </summary>
        /// <value>The area.</value>
        public EducationCardArea Area { get; set; }

        /// <summary>
        /// Gets a value which indicates whether this instance SearchMode is AdminTool or Learner History (optional mode).
        /// </summary>
        /// <value><c>true</c> if this instance is opton mode; otherwise, <c>false</c>.</value>
        public bool OptionMode { get; private set; }

        /// <summary>
        /// Gets or sets the global filter which is a simple text search.
        /// </summary>
        /// <value>The global filter.</value>
        public string GlobalFilter { get; set; }
    }
}
