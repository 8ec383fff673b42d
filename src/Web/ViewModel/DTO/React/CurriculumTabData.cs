namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// Data structure for curriculum tab elemts
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CurriculumTabData
    {
        #region "Public Properties"

        /// <summary>
        /// Text for title info
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Text for tooltip
        /// </summary>
        public string tooltip { get; set; }
 
        /// <summary>
        /// Type of the tab
        /// </summary>
        public Enums.CurriculumContentType contentType { get; set; }

        #endregion
    }
}
