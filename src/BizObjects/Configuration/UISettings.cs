/*
 * Entry point for user-interface settings: each member wraps the inherited setting lookup in a new
 * section object, some of them parameterised by tab, item type or training counts.
 */
using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings for "User interface" section.
    /// </summary>
    public class UISettings : ConfigurationReader
    {
        internal UISettings(Func<string, string> settingReader) : base(settingReader)
        {
        }

        public ItemInfoViewsSettings ItemInfoViews => new(_settingReader);

        public LearnerProfileSettings LearnerProfiles(LearnerProfileSettings.Tabs tab) => new(tab, _settingReader);

        public CurriculumInitialViewSettings CurriculumInitialView => new(_settingReader);

        public ItemTypeBackgroundSettings ItemTypeBackground(ItemType type)
        {
            return new ItemTypeBackgroundSettings(type, _settingReader);
        }

        /// <summary>
        /// Count-based overload; the nullable counts are handed on unchanged, and the constructor
        /// derives the regular count as total minus virtual minus hybrid.
        /// </summary>
        public TrainingTitleLocationTypeSettings TrainingTitleLocationType(int? totalTrainingsCount, int? virtualTrainingsCount, int? hybridTrainingsCount, Func<string, string> localizationReader) => new(totalTrainingsCount, virtualTrainingsCount, hybridTrainingsCount, _settingReader, localizationReader);
        /// <summary>
        /// Single-training overload; virtual wins over hybrid when both flags are true.
        /// </summary>
        public TrainingTitleLocationTypeSettings TrainingTitleLocationType(bool? isVirtualTraining, bool? isHybridTraining, Func<string, string> localizationReader) => new(isVirtualTraining, isHybridTraining, _settingReader, localizationReader);
    }
}
