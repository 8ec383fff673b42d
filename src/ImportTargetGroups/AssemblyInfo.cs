using System.Runtime.CompilerServices;

[assembly: log4net.Config.XmlConfigurator(Watch = true)]
[assembly: InternalsVisibleTo("Veldabex.Tests")]
