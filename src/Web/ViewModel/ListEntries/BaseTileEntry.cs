using System.Collections.Generic;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.ListEntries
{
    /// <summary>
    /// A tile of a list on the learner desktop: an item with its icon, title, description and link, and
    /// the lines of the tooltip of its image, which the derived tiles fill.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class BaseTileEntry<T>
    {
        protected readonly List<string> _imageToolTipInformation = new List<string>();

        protected BaseTileEntry(T id, ItemType itemType, string iconUrl, string title, string description, string linkUrl)
        {
            Id = id;
            Type = itemType;
            IconUrl = iconUrl;
            Title = title;
            Description = description;
            LinkUrl = linkUrl;
        }

        public T Id { get; }

        public ItemType Type { get; }

        public string IconUrl { get; }

        public string Title { get; }

        public string Description { get; }

        public string LinkUrl { get; }

        public IReadOnlyList<string> ImageToolTipInformation => _imageToolTipInformation;
    }
}
