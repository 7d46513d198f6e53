using System.ComponentModel.Composition;
using System.Reflection;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DynamicProperties;
using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>The catalog job as the host runs it: composed parts to kinds, symbols, schema and built items.</summary>
    public class CatalogHostTests
    {
        private static readonly Assembly Plugin = typeof(DAQmxSymbols).Assembly;

        [Fact]
        public void Gather_BuildsEveryExportedItemAndExportsKindsSymbolsAndSchema()
        {
            var catalog = CatalogHost.Catalog;
            var itemTypes = PluginHost.LoadableTypes(Plugin).Where(t => t.GetCustomAttribute<ExportItemToCatalogAttribute>(false) != null).ToList();

            Assert.Empty(catalog.Items.Failures);
            Assert.Equal(itemTypes.Count, catalog.Metadata.Count);
            Assert.All(itemTypes, t => Assert.True(catalog.Items.BuiltItems.ContainsKey(ProcessCatalog.GetItemName(t)), t.Name));

            Assert.Equal(54, catalog.KindTypes.Count);
            Assert.Contains(typeof(FieldDAQBankKind), catalog.KindTypes);
            Assert.All(catalog.Items.BuiltItems.Values, root => Assert.Contains(KindRegistry.Resolve(root.Kind), catalog.KindTypes));

            var symbols = Assert.IsType<DAQmxSymbols>(Assert.Single(catalog.SymbolsExports));
            Assert.Equal(46, symbols.Symbols.Count());
            Assert.All(symbols.Symbols, s => Assert.Equal(DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName, s.Name.NamespaceName));

            var schema = Assert.Single(catalog.NamespaceSchemas);
            Assert.Equal(DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName, schema.NamespaceName);
            Assert.True(schema.CanRead("19.0.0d2".Parse()));
            Assert.False(schema.CanRead("19.0.0d1".Parse()));

            // Symbols a Build did not set read as the symbols' own defaults.
            var usbDevice = catalog.GetItem(NIUSB6001_76BFCatalogItem.Name);
            Assert.False(usbDevice.IsValueSet(DAQmxSymbols.COChannels));
            Assert.Equal(new[] { "0" }, usbDevice.GetValue(DAQmxSymbols.COChannels));
            Assert.Equal(new[] { DigitalPowerUpStatesEnum.Low }, usbDevice.GetValue(DAQmxSymbols.DigitalPowerUpStates));
            Assert.Equal("00:00:00:00:00:00", usbDevice.GetValue(DAQmxSymbols.MACAddress));
        }

        [Fact]
        public void LicenceGate_LeavesLicensedItemsUnbuiltButNamed()
        {
            using var host = PluginHost.Load(Plugin, new LicenseService());
            var catalog = host.Catalog;
            var licensed = PluginHost.LoadableTypes(Plugin)
                .Where(t => t.GetCustomAttribute<ExportItemToCatalogAttribute>(false) != null
                    && t.GetCustomAttributes<PartMetadataAttribute>(false).Any(m => m.Name == PluginHost.LicenseIdentifierKey))
                .Select(ProcessCatalog.GetItemName)
                .ToList();

            Assert.NotEmpty(licensed);
            Assert.All(licensed, name => Assert.False(catalog.Items.Contains(name), name.LocalName));
            Assert.Equal(licensed.OrderBy(n => n.ToString()), catalog.RefusedItems.Keys.OrderBy(n => n.ToString()));
            Assert.Empty(catalog.Items.Failures);

            Assert.Equal(NIUSB6001_76BFCatalogItem.Name, catalog.FindName(NIUSB6001_76BFCatalogItem.Name.LocalName));
            Assert.Equal(RtsiCatalogItem.Name, catalog.FindName(RtsiCatalogItem.Name.ToString()));
            Assert.NotNull(catalog.GetItem(RtsiCatalogItem.Name));
            Assert.Null(catalog.FindName("Nope"));
        }
    }
}
