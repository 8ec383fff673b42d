/*
 * Exposes one flag read from the setting lookup, whether a new rating category is left out of
 * related items, passing false to GetBool.
 */
using System;
using WELRODOR.Utils;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings of RatingCategorySettings
    /// </summary>
    public class RatingCategorySettings : ConfigurationReader

    {
        public RatingCategorySettings(Func<string, string> settingReader) : base(settingReader )
        {

        }

        public bool ExcludeNewRatingCategoryFromRelatedItems => _settingReader.Invoke("AdminTool.DefaultValues.RatingCategory.ExcludeFromItems").GetBool(false);
    }

}
