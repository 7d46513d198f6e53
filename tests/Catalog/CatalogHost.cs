using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Hosting;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>The catalog of every loadable plug-in type (behind the licence gate), gathered once through the stand-in host.</summary>
    internal static class CatalogHost
    {
        private static readonly Lazy<PluginHost> _host = new Lazy<PluginHost>(() => PluginHost.LoadAll(typeof(DAQmxSymbols).Assembly));

        public static HostCatalog Catalog => _host.Value.Catalog;
    }
}
