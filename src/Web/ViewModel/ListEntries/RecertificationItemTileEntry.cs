using System;
using WELRODOR.Utils.DateFormatting;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.ListEntries
{
    /// <summary>
    /// show tiles for the ReCertifitionItem 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RecertificationItemTileEntry : BaseTileEntry<Guid>
    {
        /// <summary>
        /// data member to hold the expiration Date
        /// </summary>
        private readonly DateTime? _expirationDate;

        /// <summary>
        /// data member to hold the ExpirationState type
        /// </summary>
        private readonly ExpirationStates _expirationType;

        /// <summary>
        /// data member to hold the DateRangeFormatOptions - At present used to to show tiles for the ReCertifitionItem 
        /// </summary>
        private readonly DateRangeFormatOptions _formatOptions;

        
        /// <summary>
        /// Constructor for the RecertificationItemTileEntry
        /// </summary>
        /// <param name="id">Guid</param>
        /// <param name="itemType">ItemType</param>
        /// <param name="iconUrl">string</param>
        /// <param name="title">string</param>
        /// <param name="description">string</param>
        /// <param name="linkUrl">string</param>
        /// <param name="expirationDate">DateTime?</param>
        /// <param name="expirationType">ExpirationStates</param>
        /// <param name="options">DateRangeFormatOptions</param>
        public RecertificationItemTileEntry(Guid id, ItemType itemType, string iconUrl, string title, string description, string linkUrl, DateTime? expirationDate, ExpirationStates expirationType, DateRangeFormatOptions options = null)
            : base(id, itemType, iconUrl, title, description, linkUrl)
        {         
            // options defaults to null and is passed through unchanged to the formatter.
            this._expirationDate = expirationDate;
            this._expirationType = expirationType;
            this._formatOptions = options;
            // The tooltip holds the title followed by the description, the same as the other
            // tiles.
            _imageToolTipInformation.Add(Title);
            _imageToolTipInformation.Add(Description);
        }


        #region "Properties"
        /// <summary>
        /// Expiration date in Short form 
        /// </summary>
        public string ExpirationDate
        {
            get
            {
                // With no expiration date the tile shows an empty string, whatever the expiration
                // state is.
                if (!_expirationDate.HasValue)
                {
                    return string.Empty;
                }

                // The date is reduced to midnight of its day, and the end is null, so the
                // formatter renders a single date.
                return DateRangeFormatter.FormatDateRange(new DateTime(_expirationDate.Value.Year, _expirationDate.Value.Month, _expirationDate.Value.Day), null, _formatOptions);
            }
        }


        /// <summary>
        ///  Expiration State
        /// </summary>
        public string ExpirationState
        {
            get
            {
                // The enum member name is sent as text, so renaming a member of ExpirationStates
                // changes the value the page receives.
                return _expirationType.ToString();
            }
        }
        #endregion

    }
}
