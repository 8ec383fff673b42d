using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Represents an exception to indicate problem related to validation of mandator settings
  /// </summary>
  public class MandatorSettingsException:Exception
  {
    /// <summary>
    ///   Instantiates an MandatorSettingsException
    /// </summary>
    /// <param name="message">message for the exception</param>
    public MandatorSettingsException(string message):base(message)
    {
      
    }

    /// <summary>
    /// Intantiates an MandatorSettingsException
    /// </summary>
    /// <param name="message">Message for the exception</param>
    /// <param name="innerException">Exception leading to the invalidation of mandatory settings</param>
    public MandatorSettingsException(string message, Exception innerException) : base(message, innerException)
    {
    }
  }
}
