using System;
using System.Collections.Generic;
using WELRODOR.Utils.DateFormatting;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.ListEntries
{
    /// <summary>
    /// Class is used to show tile for the Favorite Page
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FavoriteItemTileEntry : BaseTileEntry<Guid>
    {
        /// <summary>
        /// variable to hold the created Date
        /// </summary>
        private readonly DateTime? _createdDate;

        /// <summary>
        /// variable to hold the language set mapper
        /// </summary>
        private readonly Func<string, string> _langSetMapper;

        /// <summary>
        /// data member to hold the DateRangeFormatOptions - At present used to show tile for the FavoritePage
        /// </summary>
        private readonly DateRangeFormatOptions _formatOptions;

        /// <summary>
        /// variable to check if the Item is Saved as a favorite item or not
        /// </summary>
        private readonly bool _isFavorite;

        /// <summary>
        /// variable to check if the Item is reserved or not
        /// </summary>
        private readonly bool _isReservation;

        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="id">Guid</param>
        /// <param name="itemType">ItemType</param>
        /// <param name="iconUrl">string</param>
        /// <param name="title">string</param>
        /// <param name="description">string</param>
        /// <param name="linkUrl">string</param>
        /// <param name="createdDate">DateTime</param>
        /// <param name="isFavorite">bool</param>
        /// <param name="isReservation">bool</param>
        /// <param name="langSetMapper">Func</param>
        /// <param name="options">DateRangeFormatOptions</param>
        public FavoriteItemTileEntry(Guid id, ItemType itemType, string iconUrl, string title, string description, string linkUrl, DateTime? createdDate, bool isFavorite, bool isReservation, Func<string,string> langSetMapper, DateRangeFormatOptions options = null)
                
            : base(id, itemType, iconUrl, title, description, linkUrl)
        {
            // options may be null; it is passed as is to the date range formatter.
            _createdDate = createdDate;
            _langSetMapper = langSetMapper;
            _formatOptions = options;

            // The tooltip lines are added in order: title first, then description.
            _imageToolTipInformation.Add(Title);
            _imageToolTipInformation.Add(Description);

            _isFavorite = isFavorite;
            _isReservation = isReservation;
        }


        #region "Properties"

        /// <summary>
        /// Display the created date in Favorite list
        /// </summary>
        public string CreatedDate
        {
            get
            {
                // A missing creation date renders as an empty string.
                if (!_createdDate.HasValue)
                {
                    return string.Empty;
                }

                // The time of day is dropped before formatting, and no end date is passed, so a
                // single date is rendered.
                return DateRangeFormatter.FormatDateRange(new DateTime(_createdDate.Value.Year, _createdDate.Value.Month, _createdDate.Value.Day), null, _formatOptions);
            }
        }

        /// <summary>
        /// Check weather the item type is of Link type or other
        /// </summary>
        public bool HasStatus
        {
            get
            {
                // Every item type except Link shows a status.
                return Type != ItemType.Link;
            }
        }

        /// <summary>
        /// To check weather item available in Favorite List
        /// </summary>
        public bool IsFavorite
        {
            get
            {
                return _isFavorite;
            }
        }

        /// <summary>
        /// To check weather item available in Reservation List
        /// </summary>
        public bool IsReservation
        {
            get
            {
                return _isReservation;
            }
        }

        #endregion

    }
}
