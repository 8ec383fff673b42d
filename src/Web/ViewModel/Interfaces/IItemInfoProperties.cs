/*
 * Common item properties for view models: identity, optional version, title, description,
 * availability window, image, and flags for ratings, favourite, catalogue and booking.
 * AvailableFrom and AvailableTo are get-only, so implementers compute or hold them; nullable
 * Version and ImageId may be absent.
 */
using System;
using Veldabex.Web.UI.ViewModel.DTO;

namespace Veldabex.Web.ViewModel.Interfaces
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IItemInfoProperties
    {
        Guid Id { get; set; }
        int? Version { get; set; }
        string Title { get; set; }
        string Description { get; set; }

        AvailableDate AvailableFrom { get; }
        AvailableDate AvailableTo { get; }
        Guid? ImageId { get; set; }
        bool IsBlocked { get; set; }
        RatingInfo Ratings { get; set; }
        EducationTimeInfo EducationTime { get; set; }
        bool HasRatingCategories { get; set; }
        bool IsRateable { get; set; }
        bool ShowRatingsFromOthers { get; set; }
        bool MarkedAsFavorite { get; set; }
        bool IsAvailableForEduCatalog { get; set; }
        bool IsPermissionRequired { get; set; }
        bool IsBookable { get; set; }
    }
}
