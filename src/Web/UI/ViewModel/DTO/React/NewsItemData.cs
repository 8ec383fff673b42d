/*
 * Carries one news entry: id, learner title, start date with a localized form, optional photo file
 * id, image source, link and info text.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class NewsItemData
    {
        public Guid id { get; set; }
        public string titleForLearner { get; set; }
        public DateTime startdate { get; set; }
        public string localizedDate { get; set; }
        public Guid? foto_file_id { get; set; }
        public string imageSource { get; set; }
        public string link { get; set; }
        public string info { get; set; }
    }
}
