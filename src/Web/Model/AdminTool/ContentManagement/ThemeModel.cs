using System;

namespace Veldabex.Web.Model.AdminTool.ContentManagement
{
    /// <summary>
    /// The editable view of a theme, which the theme import fills from a manifest. No member of it is
    /// used yet.
    /// </summary>
    [Serializable]
    public class ThemeModel
    {
    }
}
