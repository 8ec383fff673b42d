/*
 * Describes the bookmarks tab by its caption key and control path. Visibility comes from a static
 * Func that callers must assign before it is read, and reading Visible while it is unset throws.
 * CheckVisibility invokes that Func only when isCurrentVersion is true, because && short-circuits.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class BookmarkItemInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Static, so one condition is shared by every instance.
        /// </summary>
        private static Func<bool> _checkCondition;

        public BookmarkItemInfoTab()
        {
            Caption = "LearnerDesktop.Bookmarks.TabTitle";
            Control = @"~\LearnerDesktop\Content\Bookmarks.ascx";
        }

        public static bool CheckVisibility(bool isCurrentVersion)
        {
            return isCurrentVersion && Visible();
        }

        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null)
                    return _checkCondition;

                throw new Exception("Control Dependencies for ItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
