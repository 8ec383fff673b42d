using System;
using System.Collections.Generic;
using System.Data;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// A mandator (tenant) with its settings, as <see cref="BOMandator"/> reads them from the database.
    /// </summary>
    public class Mandator
    {
        private readonly Dictionary<string, string> _settings;

        internal Mandator(DataRow row, Dictionary<string, string> settings)
        {
            Id = (Guid)row["id"];
            Name = row["name"].ToString();
            _settings = settings;
        }

        public Guid Id { get; }

        public string Name { get; }

        /// <summary>
        /// The mandator's own value of the setting, else the default mandator's (the system-wide value), else null.
        /// </summary>
        public string GetSetting(string key)
        {
            return _settings.TryGetValue(key, out string value) ? value : null;
        }
    }
}
