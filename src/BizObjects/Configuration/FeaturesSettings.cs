/*
 * Groups the feature-level setting readers: each property builds a new reader object around the
 * same key-to-value lookup function given to the constructor, so nothing is cached.
 */
using System;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings for "Features" section
    /// </summary>
    public class FeaturesSettings
    {
        private Func<string, string> _setting;

        public FeaturesSettings(Func<string, string> setting)
        {
            _setting = setting;
        }

        public TrainingsSettings Trainings => new(_setting);

        public MSTeamsSettings MSTeams =>new(_setting);
        public RecertificationSettings Recertification => new(_setting);

    }
}
