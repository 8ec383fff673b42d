/*
 * Describes a learner desktop page by a title and a description whose text can be collapsed and
 * expanded. Each TogglingText starts with two default lines at a line height of 20, and leaves the
 * more and less captions null until set.
 */
using Veldabex.Core.Properties;
using Veldabex.Web.UI.ViewModel.Tabs;

namespace Veldabex.Web.UI.ViewModel.Pages.LeanerDesktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Page
    {
        public Page()
        {
            Description = new TogglingText();
        }

        public string Title { get; set; }
        /// <summary>
        /// Only the class itself can assign this, and the constructor always does, so Description
        /// is never null on a new Page.
        /// </summary>
        public TogglingText Description { get; private set; }

        public enum PageType
        {
            InfoPage,
            TilePage
        }

        public class TogglingText
        {
            public TogglingText()
            {
                Toggling = new TogglingAttributes() { DefaultLines = 2, LineHeight = 20 };
            }
            public string Text { get; set; }
            public TogglingAttributes Toggling { get; private set; }
        }

        public class TogglingAttributes
        {
            public int LineHeight { get; set; }
            public int DefaultLines { get; set; }
            public string MoreText { get; set; }
            public string LessText { get; set; }
        }
    }
}
