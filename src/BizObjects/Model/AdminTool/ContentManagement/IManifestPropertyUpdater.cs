/*
 * Updates a theme model property from a manifest value, with overloads for string, nullable int
 * and nullable double; each takes a selector reading the current ThemeModel value and an action
 * writing the new one.
 */
using System;
using Veldabex.Web.Model.AdminTool.ContentManagement;

namespace Veldabex.BizObjects.Model.AdminTool.ContentManagement
{
    public interface IManifestPropertyUpdater
    {
        void ManifestUpdate(string manifestValue, Func<ThemeModel, string> propertySelector, Action<string> propertyUpdate);
        void ManifestUpdate(int? manifestValue, Func<ThemeModel, int?> propertySelector, Action<int?> propertyUpdate);
        void ManifestUpdate(double? manifestValue, Func<ThemeModel, double?> propertySelector, Action<double?> propertyUpdate);
    }
}
