using System.Configuration;
using System.Reflection;
using System.Web;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Veldabex.Tests
{
    /// <summary>
    /// Under Mono, the first use of System.Web's HttpRuntime (also through HttpUtility) in a second AppDomain,
    /// as the test runner's is, puts the web configuration system in place of the test's config file. Before
    /// any test runs, this makes that happen and puts the config file back.
    /// </summary>
    internal static class MonoWebConfiguration
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void KeepTheConfigFile()
        {
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            ConfigurationManager.GetSection("Technical");
            object appConfig = configSystem.GetValue(null);
            _ = HttpRuntime.AppDomainAppId;
            _ = HttpUtility.UrlEncode("/");
            configSystem.SetValue(null, appConfig);
        }
    }
}
