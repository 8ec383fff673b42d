/*
 * Resolves the default authorization values for a new item of a given item type: the org unit
 * right, the global right and the inherit flag. Each method asks FallbackConfigurationReader first
 * for the key ending in the item type's name, then for the same key ending in All, and returns the
 * default when both are missing or empty.
 */
using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   <c>AdminTool.DefaultValues.ItemAuthorization.*</c>
  /// </summary>
  public class ItemAuthorizationSettings : ConfigurationReader
  {
    internal ItemAuthorizationSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
    }

    public Right GetOrgUnitValue(ItemType itemType)
    {
      // For an item type named X the first key read is
      // AdminTool.DefaultValues.ItemAuthorization.OrgUnit.X; the fallback below formats
      // ItemType.All into the same placeholder, giving OrgUnit.All.
      var specificValue = new DynamicConfigurationValue
      {
        Key = "AdminTool.DefaultValues.ItemAuthorization.OrgUnit.{0}",
        Placeholders = new object[]
        {
          itemType.ToString()
        }
      };
      var fallbackValue = new DynamicConfigurationValue
      {
        Key = "AdminTool.DefaultValues.ItemAuthorization.OrgUnit.{0}",
        Placeholders = new object[]
        {
          ItemType.All
        }
      };
      // Right.write is returned only when neither key holds a value; a present value is converted
      // to Right by its type converter.
      var value = new FallbackConfigurationReader<Right>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue= fallbackValue,
        DefaultValue = Right.write
      };
      return value.Value;
    }

    public Right GetGlobalValue(ItemType itemType)
    {
      var specificValue = new DynamicConfigurationValue
      {
        Key = "AdminTool.DefaultValues.ItemAuthorization.Global.{0}",
        Placeholders=new object[]
        {
          itemType.ToString()
        }
      };
      var fallbackValue = new DynamicConfigurationValue { Key = "AdminTool.DefaultValues.ItemAuthorization.Global.{0}", Placeholders=new object[]{ItemType.All}  };
      var value = new FallbackConfigurationReader<Right>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue= fallbackValue,
        DefaultValue = Right.write
      };
      return value.Value;
    }

    public bool GetInheritValue(ItemType itemType)
    {
      var specificValue = new DynamicConfigurationValue
      {
        Key = "AdminTool.DefaultValues.ItemAuthorization.Inherit.{0}",
        Placeholders=new object[]{itemType.ToString()}
      };
      var fallbackValue = new DynamicConfigurationValue
      {
        Key="AdminTool.DefaultValues.ItemAuthorization.Inherit.{0}",
        Placeholders = new object[]
        {
          ItemType.All
        }
      };
      // Unlike the two rights, inheritance defaults to false.
      var value = new FallbackConfigurationReader<bool>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue= fallbackValue,
        DefaultValue = false
      };
      return value.Value;
    }
  }
}
