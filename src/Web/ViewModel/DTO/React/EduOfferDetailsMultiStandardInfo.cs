/*
 * Holds several StandardInfo entries and a text shown when the list is empty.
 */
using System.Collections.Generic;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EduOfferDetailsMultiStandardInfo
    {
        public List<StandardInfo> standardInfos { get; set; }

        public string emptyText { get; set; }
    }
}
