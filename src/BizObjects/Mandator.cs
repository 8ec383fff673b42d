using System;
using System.Collections.Generic;
using System.Data;
using Veldabex.BizObjects.Configuration;
using Veldabex.Core.Configuration;
using WELRODOR.Utils;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// A mandator (tenant) with its settings, as <see cref="BOMandator"/> reads them from the database.
    /// </summary>
    public class Mandator
    {
        private readonly Dictionary<string, string> _settings;
        private IWbtWebPlayerConfig _wbtPlayerConfig;

        internal Mandator(DataRow row, Dictionary<string, string> settings)
        {
            Id = (Guid)row["id"];
            Name = row["name"].ToString();
            IsDefault = (bool)row["isDefault"];
            _settings = settings;
        }

        public Guid Id { get; }

        public string Name { get; }

        /// <summary>
        /// The default mandator holds the system-wide settings.
        /// </summary>
        public bool IsDefault { get; }

        /// <summary>
        /// Setting <c>DeleteStatusPhysicalAfterDays</c>; 0 when it is missing or not a number.
        /// </summary>
        public int DeleteStatusPhysicalAfterDays => GetSetting("DeleteStatusPhysicalAfterDays").GetInt(0);

        /// <summary>
        /// The id of the organisation unit that setting <c>DefaultOrganisationUnit</c> names ('root' or 'notassigned');
        /// Guid.Empty for any other text.
        /// </summary>
        public Guid DefaultOrganisationUnit => BOMandator.GetOrganisationUnitId(Id, GetSetting("DefaultOrganisationUnit"));

        /// <summary>
        /// The players of the XML file that setting <c>WbtPlayerConfigFile</c> names; none without that setting.
        /// </summary>
        public List<WbtPlayer> WbtPlayers
        {
            get
            {
                if (_wbtPlayerConfig == null)
                {
                    string file = GetSetting("WbtPlayerConfigFile");
                    _wbtPlayerConfig = string.IsNullOrEmpty(file) ? new WbtWebPlayerEmptyConfigProvider() : new WbtWebPlayerXmlConfigProvider(file);
                }
                return _wbtPlayerConfig.WbtPlayers;
            }
        }

        /// <summary>
        /// The mandator's own value of the setting, else the default mandator's (the system-wide value), else null.
        /// </summary>
        public string GetSetting(string key)
        {
            return _settings.TryGetValue(key, out string value) ? value : null;
        }
    }
}
