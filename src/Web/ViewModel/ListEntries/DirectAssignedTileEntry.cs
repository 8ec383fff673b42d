/*
 * Represents a tile for a directly assigned item. The constructor hands the common tile data to
 * BaseTileEntry, keeps the optional start and end dates and a language-set mapper, then adds the
 * title and the description, in that order, to the base class's image tooltip list.
 */
using System;
using WELRODOR.Utils.DateFormatting;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.ListEntries
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DirectAssignedTileEntry : BaseTileEntry<Guid>
    {
        private readonly DateTime? _startDate;
        private readonly DateTime? _endDate;
        private readonly Func<string, string> _langSetMapper;

        public DirectAssignedTileEntry(Guid id, ItemType itemType, string iconUrl, string title, string description, string linkUrl, DateTime? startDate, DateTime? endDate, Func<string,string> langSetMapper)
            : base(id, itemType, iconUrl, title, description, linkUrl)
        {
            _startDate = startDate;
            _endDate = endDate;
            _langSetMapper = langSetMapper;

            _imageToolTipInformation.Add(Title);
            _imageToolTipInformation.Add(Description);
        }


        /// <summary>
        /// Recomputed on every read by TimeRestrictionFormatter from the stored dates and mapper;
        /// nothing is cached.
        /// </summary>
        public string TimeRestriction
        {
            get
            {
                return TimeRestrictionFormatter.TimeRestriction(_startDate, _endDate, _langSetMapper);
            }
        }
    }
}
