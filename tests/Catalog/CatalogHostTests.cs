/*
 * Checks the catalog that the shared test host gathers. Every type marked for export must be built
 * with no failures. Each built root's kind must be among the exported kind types. Exactly one
 * symbols export and one namespace schema must come out, both in the plug-in's parsable namespace.
 */
using System.Reflection;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>The catalog job as the host runs it: composed parts to kinds, symbols, schema and built items.</summary>
    public class CatalogHostTests
    {
        [Fact]
        public void Gather_BuildsEveryExportedItemAndExportsKindsSymbolsAndSchema()
        {
            var catalog = TestHost.Plugin.Catalog;
            // Only types that carry the export attribute themselves (inherit is false) are
            // expected among the built items.
            var itemTypes = PluginHost.LoadableTypes(typeof(DAQmxSymbols).Assembly).Where(t => t.GetCustomAttribute<ExportItemToCatalogAttribute>(false) != null);

            Assert.Empty(catalog.Items.Failures);
            Assert.All(itemTypes, t => Assert.True(catalog.Items.BuiltItems.ContainsKey(ProcessCatalog.GetItemName(t)), t.Name));

            // The counts 54 and 46 pin the current sets, so adding or removing a kind or a symbol
            // means changing these numbers too.
            Assert.Equal(54, catalog.KindTypes.Count);
            Assert.All(catalog.Items.BuiltItems.Values, root => Assert.Contains(KindRegistry.Resolve(root.Kind), catalog.KindTypes));

            var symbols = Assert.IsType<DAQmxSymbols>(Assert.Single(catalog.SymbolsExports));
            Assert.Equal(46, symbols.Symbols.Count());
            // Every symbol must sit in the same namespace that the single exported schema
            // declares.
            Assert.All(symbols.Symbols, s => Assert.Equal(DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName, s.Name.NamespaceName));
            Assert.Equal(DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName, Assert.Single(catalog.NamespaceSchemas).NamespaceName);
        }
    }
}
