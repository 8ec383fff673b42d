using System;
using WELRODOR.Utils;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings for "Validations" section.
    /// </summary>
    public class ValidationsSettings : ConfigurationReader
    {
        internal ValidationsSettings(Func<string, string> settingReader) : base(settingReader)
        {

        }

        /// <summary>
        /// Configuration settings for "Item Properties" section.
        /// </summary>
        public ItemPropertiesSettings ItemProperties => new(_settingReader);
    }
    /// <summary>
    /// Configuration settings for "Item Properties" section.
    /// </summary>
    public class ItemPropertiesSettings : ConfigurationReader
    {
        internal ItemPropertiesSettings(Func<string, string> settingReader) : base(settingReader)
        {

        }
        /// <summary>
        /// Configuration settings for "Mandatory Properties" section.
        /// </summary>
        public MandatorySettings MandatoryProperties => new(_settingReader);
       
    }
    /// <summary>
    /// Configuration settings for "Mandatory Properties" section.
    /// </summary>
    public class MandatorySettings : ConfigurationReader
    {
        internal MandatorySettings(Func<string, string> settingReader) : base(settingReader)
        {

        }
        /// <summary>
        /// Helper method for retrieving object's Tag2 property validation settings based on item type. <br />
        /// </summary>
        /// <param name="itemType">type of item</param>
        /// <returns>Tag mandatory flag of given item type</returns>
        public bool IsTagMandatory(ItemType itemType)
        {
            // Looks up the item-type key first, then the same pattern with ItemType.All, then
            // defaults to false.
            var specificValue = new DynamicConfigurationValue { Key = "AdminTool.Validations.{0}.Tag.Mandatory", Placeholders = [itemType.ToString()]};
            var fallbackValue = new DynamicConfigurationValue { Key = "AdminTool.Validations.{0}.Tag.Mandatory", Placeholders = [ItemType.All] };

            return new FallbackConfigurationReader<bool>(_settingReader)
            {
                SpecificValue = specificValue,
                FallbackValue = fallbackValue,
                DefaultValue = false
            }.Value;
        }

        /// <summary>
        /// Config value to control maximum value length for object's Tag2 property.
        /// </summary>
        /// <returns>Integer containing max value length for Tag2 or -1 in case of error</returns>
        public int Tag2MaxLenght => _settingReader.Invoke("AdminTool.Validations.Tag2.MaxLenght").GetInt(-1);

        /// <summary>
        /// Helper method for retrieving adapter-item's Category property validation settings.
        /// </summary>
        /// <returns>Mandatory flag of adapter-item Category</returns>
        public bool IsExternalItemCategoryMandatory()
        {
            var specificValue = new DynamicConfigurationValue { Key = "AdminTool.Validations.ExternalItem.Category.Mandatory" };

            // No fallback key is set, so an unset value goes straight to false.
            return new FallbackConfigurationReader<bool>(_settingReader)
            {
                SpecificValue = specificValue,
                DefaultValue = false
            }.Value;
        }
    }
}
