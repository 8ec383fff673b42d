/// <summary>
/// Theme manifests. It stands in the global namespace, where IThemeManifest's <c>using static BOThemeManifest;</c> finds it.
/// </summary>
public class BOThemeManifest
{
    /// <summary>
    /// The kind of a theme's manifest. Only named by IThemeManifest so far.
    /// </summary>
    public enum ManifestType
    {
    }
}
