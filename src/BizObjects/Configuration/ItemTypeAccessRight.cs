/*
 * Looks up the access right for an item type at an authorization level from keys of the form
 * AdminTool.Components.ItemAuthorization.{level}.{type}, treating a null type as All.
 */
using Veldabex.Core.Enums;
using System;

namespace Veldabex.BizObjects.Configuration
{
  public class ItemTypeAccessRight
  {
    private readonly Func<string, string> _resource;

    public ItemTypeAccessRight(Func<string, string> resource)
    {
      this._resource = resource;
    }

    public Right GetItemTypeAccessRight(ItemType? entryType, AuthorizationLevel level)
    {
      var authItemType = entryType ?? ItemType.All;

      var value = $"AdminTool.Components.ItemAuthorization.{level}.{authItemType}";
      // A missing or non-integer value retries once with All, then gives Right.write; integers are
      // cast to Right unchecked.
      if (!int.TryParse(_resource(value), out int right))
      {
        if (authItemType != ItemType.All)
        {
          authItemType = ItemType.All;
          return GetItemTypeAccessRight(authItemType, level);
        }
        return Right.write;
      }
      return (Right)right;
    }
  }
}
