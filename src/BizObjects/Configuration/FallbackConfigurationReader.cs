using System;
using System.ComponentModel;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  /// Generic class to read Configuration Values allowing a specific key and providing fallback logic and default value
  /// </summary>
  /// <typeparam name="T">Data type of returning value</typeparam>
  public class FallbackConfigurationReader<T>:ConfigurationReader
  {
    /// <summary>
    ///   Creates a new instance of reader by using the given setting reader dependency.
    /// </summary>
    /// <param name="setting">implementation to read from, <c>ConfigurationManager.Instance(mandatorID)</c> </param>
    /// <exception cref="ArgumentException">if no reader dependency was given</exception>
    public FallbackConfigurationReader(Func<string, string> setting):base(setting)
    {
      // The specific key starts with a null Key, so callers must set SpecificValue before reading
      // Value.
      SpecificValue = new DynamicConfigurationValue();
    }

    /// <summary>
    ///    reference to a specific configuration key. It may consist of parameters depending
    ///    on given parameters by the caller (authorization etc.).
    /// </summary>
    public DynamicConfigurationValue SpecificValue { get; set; }
    /// <summary>
    ///   reference to a general configuration key. It may consist of parameters depending
    ///   on given parameters by the caller (authorization etc.).
    /// </summary>
    public DynamicConfigurationValue FallbackValue { get; set; }
    /// <summary>
    ///   Represents the default value in case of no other specific or general value could be identified
    /// </summary>
    public T DefaultValue { get; set; }
    /// <summary>
    /// Represents the setting's value for a mandator or the system wide setting as default whilst returning the value
    /// according to the set data type
    /// </summary>
    public T Value
    {
      get
      {
        var setting = _settingReader(SpecificValue.ToString());
        // The fallback is consulted only when the specific value is null or empty and a fallback
        // is set.
        if (string.IsNullOrEmpty(setting) && FallbackValue!=null)
        {
          setting = _settingReader(this.FallbackValue.ToString());
        }
        if (string.IsNullOrEmpty(setting)) {
          return DefaultValue;
        }

        // The text is converted with the invariant culture. Text that cannot be converted throws
        // and is never replaced with DefaultValue.
        return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(setting);
      }
      
    }
  }
}
