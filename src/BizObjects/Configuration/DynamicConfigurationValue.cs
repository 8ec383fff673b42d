namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Will be used to dynamically generate key for a given value which is set with placeholders
  /// </summary>
  public class DynamicConfigurationValue
  {
    /// <summary>
    ///   Represents the actual key of a value needed from the configuration including the placeholders
    /// </summary>
    /// <example>
    ///   <list type="bullet">
    ///     <item>
    ///       <description>
    ///         <c>myValue.{0}.specific</c>
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <description>
    ///         <c>myValue.General.fallback</c>
    ///       </description>
    ///     </item>
    ///   </list>
    /// </example>
    public string Key { get; set; }
    /// <summary>
    /// Represents the data for a placeholders in the key of the entry
    /// </summary>
    /// <example>
    /// Key: <code>myValue.{0}.specific with  Placeholders [0] = "AddAccount"</code>
    /// results in<code>myValue.AddAccount.specific</code>
    /// </example>
    public object[] Placeholders { get; set; }

    public override string ToString()
    {
      // A null Placeholders becomes empty, so a key with {0} but no placeholders throws
      // FormatException.
      if (Placeholders == null) Placeholders = new object[] { };
      // Formatting uses the current culture.
      return string.Format(Key, Placeholders);
    }
  }
}
