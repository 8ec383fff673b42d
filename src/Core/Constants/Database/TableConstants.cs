namespace Veldabex.Core.Constants.Database
{
    using System.Runtime.InteropServices;    
    /// <summary>
    /// Names of versioned database tables. Spelling matters because the names are used as is.
    /// </summary>
    [ComVisible(false)]
    public static class TableConstants
    {
        /*
         * Note: Versioning is not used for all tables at the moment, thats why not all pure-version-tables are listed here.
         */
        /// <summary>
        /// External items Version Table
        /// </summary>
        public static readonly string ExternalItems = "tblExternalItems";
        /// <summary>
        /// EduOffers Version Table
        /// </summary>
        public static readonly string EduOffers = "tblEduOffers";

        /// <summary>
        /// Qualifications version table.
        /// </summary>
        public static readonly string Qualifications = "tblQualifications";
        /// <summary>
        /// Modules Version Table
        /// </summary>
        public static readonly string Modules = "tblModules";
        /// <summary>
        /// Modules Items Version Table
        /// </summary>
        public static readonly string ModuleItems = "tblModuleItems";

        /// <summary>
        /// The table name says Qualifications, while the member name uses Qualification.
        /// </summary>
        public static readonly string QualificationItems = "tblQualificationsItems";
        /// <summary>
        /// Entries containing generic information about all versioned items
        /// </summary>
        public static readonly string Objects = "tblObjects";
        /// <summary>
        /// Target group version table
        /// </summary>
        public static readonly string TargetGroup = "tblTargetGroups";
        
        /// <summary>
        /// Target groups of qualifications.
        /// </summary>
        public static readonly string QualificationTargetGroups = "tblQualificationsTargetGroups";

        /// <summary>
        /// Organisational unit permissions of target groups.
        /// </summary>
        public static readonly string TargetGroupsOUPermissions = "tblTargetGroupsOUPermissions";

        /// <summary>
        /// Themes Version Table
        /// </summary>
        public static readonly string Themes = "tblThemes";

        /// <summary>
        /// Theme structures Version Table
        /// </summary>
        public static readonly string ThemeStructures = "tblThemeStructures";

    }
}
