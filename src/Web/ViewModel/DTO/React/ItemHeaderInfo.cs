/*
 * Builds a header snapshot of an item. The public constructor copies fields from an
 * IItemInfoProperties into get-only properties. The remaining settable properties are filled in
 * afterwards by callers or by derived types such as HeaderInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Core.DTO;
using Veldabex.Core.Enums;
using Veldabex.Web.UI.ViewModel.DTO;
using Veldabex.Web.ViewModel.Interfaces;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ItemHeaderInfo
    {
        /// <summary>
        /// Lets derived types construct without an item. The get-only properties then keep their
        /// defaults (null or false), because only the public constructor assigns them.
        /// </summary>
        protected ItemHeaderInfo() { }

        public ItemHeaderInfo(IItemInfoProperties item)
        {
            ImageId = item.ImageId;
            Title = item.Title;
            Description = item.Description;
            MarkedAsFavorite = item.MarkedAsFavorite;

            // Dereferences item.EducationTime, so both item and its EducationTime must be non-null
            // here. Unlike the other copied values, EducationTime stays settable afterwards.
            EducationTime = item.EducationTime.PotentialEducationTime;
            Ratings = item.Ratings;
            IsRateable = item.IsRateable;
            ShowRatingsFromOthers = item.ShowRatingsFromOthers;
            IsPermissionRequired= item.IsPermissionRequired;
        }

        public Guid? ImageId { get; }
        public string Title { get; }
        public string Description { get; }
        public bool MarkedAsFavorite { get; }
        public int? EducationTime { get; set; }
        public RatingInfo Ratings { get; }
        public bool IsRateable { get; }
        public bool ShowRatingsFromOthers { get; }
        public string ImageSource { get; set; }
        public bool IsBookable { get; set; }
        public bool IsPermissionRequired { get; }
        public bool IsEducationTimeVisible { get; set; }
        public bool IsCertificateVisible { get; set; }
        public bool IsStatusVisible { get; set; }
        public string TextLinkButton { get; set; }
        public List<Pictogram> Pictograms { get; set; }
        public string TextBackButton { get; set; }
        public string TextButtonBook { get; set; }
        public string TextTooltipFavoriteButton { get; set; }
        public string InfoUrl { get; set; }
    }
}
