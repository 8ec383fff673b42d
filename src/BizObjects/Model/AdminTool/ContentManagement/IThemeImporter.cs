/*
 * Imports a manifest into a theme model, reporting success as a bool.
 */
using Veldabex.Web.Model.AdminTool.ContentManagement;


namespace Veldabex.BizObjects.Model.AdminTool.ContentManagement
{
    public interface IThemeImporter
    {
        bool ImportManifest(ThemeModel themeModel);
    }
}
