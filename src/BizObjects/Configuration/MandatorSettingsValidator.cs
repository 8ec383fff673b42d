using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Handles validation of mandator settings loaded either for system or mandator specific
  /// </summary>
  public class MandatorSettingsValidator
  {
    /// <summary>
    ///   checks if the mandator's due configuration allows the mandator to be actively used
    /// </summary>
    /// <param name="mandatorToValidate">mandator whose settings are validated</param>
    public static void ValidateSettings(Mandator mandatorToValidate)
    {
      // Default mandators skip every check.
      if (mandatorToValidate.IsDefault) return;
      // Zero or a negative number of days is rejected.
      if (mandatorToValidate.DeleteStatusPhysicalAfterDays<1)
      {
        throw new MandatorSettingsException("Mandator setting DeleteStatusPhysicalAfterDays must be greater than zero.");
      }
      // An empty Guid is the only invalid value checked here. The message reports the raw setting
      // text.
      if (mandatorToValidate.DefaultOrganisationUnit == Guid.Empty)
      {
        throw new MandatorSettingsException(
          $"Mandator setting DefaultOrganisationUnit can only be either 'notassigned' or 'root', detected invalid value '{mandatorToValidate.GetSetting("DefaultOrganisationUnit")}'");
      }
    }
  }
}
