using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Hosting;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests
{
    /// <summary>Every loadable plug-in type (behind the licence gate), composed once through the stand-in host for all tests.</summary>
    internal static class TestHost
    {
        private static readonly Lazy<PluginHost> _plugin = new Lazy<PluginHost>(() => PluginHost.LoadAll(typeof(DAQmxSymbols).Assembly));

        public static PluginHost Plugin => _plugin.Value;
    }
}
