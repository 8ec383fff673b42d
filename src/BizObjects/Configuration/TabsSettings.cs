using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings for "Learner desktop tabs" section
    /// </summary>
    public class ItemInfoViewsSettings : ConfigurationReader
    {
        internal ItemInfoViewsSettings(Func<string, string> settingReader) : base(settingReader)
        {
        }

        /// <summary>
        /// Configuration settings for "Learner desktop tabs" for given item type
        /// </summary>
        /// <param name="type">item type (e.g. Document,Theme,All)</param>
        public ItemTypeTabsSettings ItemTypeTabs(ItemType type, ItemTypeTabsSettings.Tabs tab) => new(type, tab, _settingReader);
    }

    public class ItemTypeTabsSettings : ConfigurationReader
    {
        public enum Tabs
        {
            All = 0,
            Details = 1,
            Certification = 2,
            Dependencies = 3,
            ItemPrerequisites = 4,
            LearningRecommendation = 5
        }

        private Tabs _tab;

        private ItemType _type = ItemType.All;

        internal ItemTypeTabsSettings(ItemType type, Tabs tab, Func<string, string> settingReader) : base(settingReader)
        {
            _tab = tab;
            _type = type;
        }

        /// <summary>
        /// Wether given tab is visible or not (for given item type)
        /// </summary>
        public bool Visible
        {
            get
            {
                // Key uses the enum names, e.g.
                // LearnerDesktop.UI.ItemInfoViews.Document.Tabs.Details.Visible.
                var settingKey = $"LearnerDesktop.UI.ItemInfoViews.{_type}.Tabs.{_tab}.Visible";

                // A missing or non-boolean value leaves the tab visible.
                if (!bool.TryParse(_settingReader(settingKey), out var visible))
                    visible = true;

                return visible;
            }
        }
    }

    /// <summary>
    /// Background settings for each item type.
    /// The actual type is provided when the instance is created.<br />
    /// </summary>
    public class ItemTypeBackgroundSettings : ConfigurationReader
    {
        private ItemType _type = ItemType.All;

        internal ItemTypeBackgroundSettings(ItemType type, Func<string, string> settingReader) : base(settingReader)
        {
            _type = type;
        }

        public string Path
        {
            get
            {
                // Key is built from the item type name; an unset key yields whatever the reader
                // returns for missing settings.
                string settingKey = string.Format("LearnerDesktop.UI.ItemTypeBackground.{0}", _type.ToString());
                return _settingReader(settingKey);
            }
        }
    }
}
