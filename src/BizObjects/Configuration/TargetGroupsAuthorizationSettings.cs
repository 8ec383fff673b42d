using System;
using Veldabex.Core;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings of OrgUnits and Global rights in Group Authorization
    /// </summary>
    public class TargetGroupsAuthorizationSettings : ConfigurationReader
    {
        internal TargetGroupsAuthorizationSettings(Func<string, string> settingsReader) : base(settingsReader)
        {
        }

        /// <summary>
        /// Returns the value of configured right for OrgUnits.
        /// </summary>
        /// <returns>Right value </returns>
        public Right GetOrgUnitValue()
        {
            var specificValue = new DynamicConfigurationValue { Key ="AdminTool.DefaultValues.TargetGroupsAuthorization.OrgUnit" };
            var fallbackValue = new DynamicConfigurationValue { Key = "AdminTool.DefaultValues.TargetGroupsAuthorization.OrgUnit" };

            // Specific and fallback use the same key, so the fallback step adds nothing; with no
            // value configured the right resolves to write.
            return new FallbackConfigurationReader<Right>(_settingReader)
            {
                SpecificValue = specificValue,
                FallbackValue = fallbackValue,
                DefaultValue = Right.write
            }.Value;
        }

        /// <summary>
        /// Returns the value of configured right for Global.
        /// </summary>
        /// <returns>Right value </returns>
        public Right GetGlobalValue()
        {
            var specificValue = new DynamicConfigurationValue { Key = "AdminTool.DefaultValues.TargetGroupsAuthorization.Global" };
            var fallbackValue = new DynamicConfigurationValue { Key = "AdminTool.DefaultValues.TargetGroupsAuthorization.Global" };

            // Same pattern as the OrgUnit right: one key read twice, defaulting to write when
            // unset.
            return new FallbackConfigurationReader<Right>(_settingReader)
            {
                SpecificValue = specificValue,
                FallbackValue = fallbackValue,
                DefaultValue = Right.write
            }.Value;
        }
    }
}
