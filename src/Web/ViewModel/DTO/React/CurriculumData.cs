using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// Data structure for the react element curriculumData
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CurriculumData
    {
        #region "Public Properties"
        /// <summary>
        ///  tab items
        /// </summary>
        public CurriculumTabData[] tabItems { get; set; }

        /// <summary>
        /// Message for no data available: title part
        /// </summary>
        public string emptyTitle { get; set; }

        /// <summary>
        ///  Message for no data available: description part
        /// </summary>
        public string emptyDescription { get; set; }

        /// <summary>
        /// Link to use for advanced search
        /// </summary>
        public string link { get; set; }

        /// <summary>
        /// bool for checking if user has any topic areas checked for them 
        /// </summary>
        public bool userHasTopicAreas { get; set; }

        /// <summary>
        /// what is the start view for the currriculum conntol
        /// </summary>
        public CurriculumAssignedCoursesViewMode initialView { get; set; }

        #endregion

    }
}
