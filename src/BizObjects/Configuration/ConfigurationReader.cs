using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  /// Base class to read Configuration Values which are mandator specific
  /// </summary>
  public class ConfigurationReader
  {
    /// <summary>
    ///   Dependency to read setting values from a given source
    /// </summary>
    protected Func<string, string> _settingReader;

    /// <summary>
    ///   instantiates a class with a specific setting reader dependency
    /// </summary>
    /// <param name="settingReader">i.e. reading from cache / mandator config</param>
    /// <exception cref="ArgumentException">if no reader was given</exception>
    public ConfigurationReader(Func<string, string> settingReader)
    {
      // Every derived reader depends on this check. A null delegate fails at construction rather
      // than on the first lookup.
      if (settingReader == null)
      {
        throw new ArgumentException(
          "missing parameter for ConfigurationReader, 'settingReader' is mandatory to retrieve specific configuration information");
      }

      _settingReader = settingReader;
    }
  }
}
