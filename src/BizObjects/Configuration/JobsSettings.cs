using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   <c>Jobs.*</c>
  /// </summary>
  public class JobsSettings:ConfigurationReader
  {
    /// <summary>
    ///   Singleton instance of configuration settings per mandator
    /// </summary>
    /// <param name="settingReader">ConfigurationManager.Instance(mandatorID)</param>
    internal JobsSettings(Func<string, string> settingReader)
    :base(settingReader)
    {}

    /// <summary>
    /// Each access creates a new reader around the same setting source.
    /// </summary>
    public LogDataDeletionSettings DataDeletion => new LogDataDeletionSettings(_settingReader);
    public QualificationNotificationSettings QualificationNotifications => new QualificationNotificationSettings(_settingReader);
  }
}
