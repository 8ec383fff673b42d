using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using WELRODOR.Utils;
using Veldabex.Core.Configuration;
using Veldabex.DataAccess;

namespace Veldabex.BizObjects.Configuration
{
    // There two classes are defined out-of-box every WbtWebPlayerConfigProvider derived classes shall use.
    // Besides these classes any other providers are allowed to provide custom config data.

    // Empty config provider providing blank result
    public class WbtWebPlayerEmptyConfigProvider : IWbtWebPlayerConfig
    {
        /// <summary>
        /// Always returns empty lists, never null.
        /// </summary>
        readonly System.Collections.Generic.List<WbtPlayer> _wbtPlayers = new();
        readonly AllWbtPlayers _allWbtPlayers = new();

        public WbtWebPlayerEmptyConfigProvider()
        {
            
        }

        public AllWbtPlayers AllWbtPlayers => _allWbtPlayers;

        public System.Collections.Generic.List<WbtPlayer> WbtPlayers => _wbtPlayers;
    }

    // Provider reading player configuration from xml fiels being hot-reloadable
    public class WbtWebPlayerXmlConfigProvider : IWbtWebPlayerConfig
    {
        private readonly string _xmlFileName;
        // optimising the reload frequency to reduce file read times. Default value 60
        private readonly int _reloadConfigSeconds;
        // Reload the configuration on every access
        private readonly bool _alwaysReload; 

        private readonly XmlSerializer _deserializer;
        
        private WbtWebPlayers _wbtWebPlayers;
        private DateTime _lastLoadedTime = DateTime.MinValue;
        
        public WbtWebPlayerXmlConfigProvider(string xmlFileName, int reloadConfigSeconds = 60)
        {
            if (xmlFileName == null)
                throw new ArgumentNullException(nameof(xmlFileName));

            if (!File.Exists(xmlFileName))
                throw new ArgumentException($"Failed to find file '{xmlFileName}' while initialising WbtWebPlayerXmlConfigProvider.", nameof(xmlFileName));

            _xmlFileName = xmlFileName;
            _reloadConfigSeconds = reloadConfigSeconds;
            _deserializer = new XmlSerializer(typeof(WbtWebPlayers));

            // Zero or negative seconds means the file is reread on every access.
            _alwaysReload = reloadConfigSeconds <= 0;
        }

        public AllWbtPlayers AllWbtPlayers => GetUpToDateConfig().AllWbtPlayers;

        public System.Collections.Generic.List<WbtPlayer> WbtPlayers => GetUpToDateConfig().Players;

        /// <summary>
        /// Optimised version of configuration reload
        /// </summary>
        /// <returns>Up-to-date configuration</returns>
        private WbtWebPlayers GetUpToDateConfig()
        {
            // Reloads on first use, when always reloading, or once the interval has passed; there
            // is no locking, so concurrent callers may each reload.
            if (_wbtWebPlayers == null || _alwaysReload || (DateTime.Now - _lastLoadedTime).TotalSeconds > _reloadConfigSeconds)
            {
                using (var textReader = new StreamReader(_xmlFileName))
                {
                    var wbtWebPlayers = (WbtWebPlayers)_deserializer.Deserialize(textReader);
                    // Guarantees AllWbtPlayers is never null after a load; the field is set only
                    // then, so a concurrent caller never sees it null.
                    wbtWebPlayers.AllWbtPlayers = wbtWebPlayers.AllWbtPlayers ?? new AllWbtPlayers();
                    _wbtWebPlayers = wbtWebPlayers;
                }

                // Stamped after a successful parse only; a failed read leaves the old time and
                // throws to the caller.
                _lastLoadedTime = DateTime.Now;
            }

            return _wbtWebPlayers;
        }
    }
}
