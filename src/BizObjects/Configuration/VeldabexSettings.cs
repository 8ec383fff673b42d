/*
 * Root of the configuration object tree: it holds one key-to-value lookup function, and each
 * property returns a new section object built over it, so every access creates a fresh instance.
 */
using System;
using Veldabex.Core;

namespace Veldabex.BizObjects.Configuration
{
    public class VeldabexSettings
    {
        private Func<string, string> _setting;

        public VeldabexSettings(Func<string, string> setting)
        {
            _setting = setting;
        }

        public FeaturesSettings Features => new(_setting);

        public AdminToolSettings AdminTool => new(_setting);

        public LearnerDesktopSettings LearnerDesktop => new(_setting);

        public ApiSettings API => new(_setting);

        public JobsSettings Jobs => new(_setting);

        public AuthenticationSettings Authentications => new(_setting);

        public GeneralSettings General => new(_setting);
    }
}
