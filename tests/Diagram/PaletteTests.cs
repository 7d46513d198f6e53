/*
 * Reads the display-info addenda and palette categories as the composition container exports them,
 * using their metadata dictionaries. It checks one C Series entry in full, then that every
 * addendum names a catalog item the plugin built. Finally it checks the hidden category's own
 * entry and that the category is used.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    public class PaletteTests
    {
        [Fact]
        public void DisplayInfoGivesEachBuiltItemItsPaletteEntryIconsAndHelpKeysAndThePluginHasAHiddenCategory()
        {
            // The composed display-info addenda as the host reads them: their export metadata.
            var addenda = TestHost.Plugin.Container.GetExports<ICatalogMetadataAddendum, IDictionary<string, object>>().Select(e => e.Metadata).ToList();
            // The entry is found by its palette name; its catalog item type must map back to the
            // same item name.
            var entry = addenda.Single(m => (string)m["PaletteName"] == "NI9237_7285");

            Assert.Equal(NI9237_7285CatalogItem.Name, ProcessCatalog.GetItemName((Type)entry["CatalogItemType"]));
            Assert.Equal((typeof(CSeriesStrainPressureAndForcePaletteCategory), 0.005), ((Type)entry["ParentCategory"], (double)entry["Weight"]));
            Assert.EndsWith("/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml", (string)entry["PaletteIconPath"]);
            Assert.EndsWith("/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml", (string)entry["PartsViewIconPath"]);
            // Module and component keys are read in the order listed; the component id is empty.
            Assert.Equal(new object[] { "9237", "Model", string.Empty, "RJ50" }, new[] { "ModuleId", "ModuleModelKey", "ComponentId", "ComponentModelKey" }.Select(k => entry[k]));
            var built = ((ICatalog)TestHost.Plugin.Catalog).ItemNames.ToHashSet();
            // Every addendum's catalog item type resolves to a name in the built catalog.
            Assert.All(addenda, m => Assert.Contains(ProcessCatalog.GetItemName((Type)m["CatalogItemType"]), built));

            var hidden = TestHost.Plugin.Container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>()
                .Single(e => (Type)e.Metadata["CategoryType"] == typeof(DAQmxHiddenPaletteCategory)).Metadata;
            Assert.Equal(("Hidden", 0.9), ((string)hidden["PaletteName"], (double)hidden["Weight"]));
            // At least one addendum is placed in the hidden category.
            Assert.Contains(addenda, m => (Type)m["ParentCategory"] == typeof(DAQmxHiddenPaletteCategory));
        }
    }
}
