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
        /// <summary>The composed display-info addenda as the host reads them: their export metadata.</summary>
        private static List<IDictionary<string, object>> Addenda() =>
            DiagramHost.Plugin.Container.GetExports<ICatalogMetadataAddendum, IDictionary<string, object>>().Select(e => e.Metadata).ToList();

        [Fact]
        public void AnItemsDisplayInfoGivesItsPaletteEntryIconsAndHelpKeys()
        {
            var entry = Addenda().Single(m => (string)m["PaletteName"] == "NI9237_7285");

            Assert.Equal(NI9237_7285CatalogItem.Name, ProcessCatalog.GetItemName((Type)entry["CatalogItemType"]));
            Assert.Equal(typeof(CSeriesStrainPressureAndForcePaletteCategory), entry["ParentCategory"]);
            Assert.Equal(0.005, entry["Weight"]);
            Assert.EndsWith("/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml", (string)entry["PaletteIconPath"]);
            Assert.EndsWith("/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml", (string)entry["PartsViewIconPath"]);
            Assert.Equal(new object[] { "9237", "Model", string.Empty, "RJ50" }, new[] { "ModuleId", "ModuleModelKey", "ComponentId", "ComponentModelKey" }.Select(k => entry[k]));
        }

        [Fact]
        public void HiddenItemsSitInThePluginsHiddenCategoryAndEveryEntryIsForABuiltItem()
        {
            var hidden = DiagramHost.Plugin.Container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>()
                .Single(e => (Type)e.Metadata["CategoryType"] == typeof(DAQmxHiddenPaletteCategory)).Metadata;
            Assert.Equal("Hidden", hidden["PaletteName"]);
            Assert.Equal(0.9, hidden["Weight"]);

            var addenda = Addenda();
            Assert.Contains(addenda, m => (string)m["PaletteName"] == "NIPCIe6537B_766F" && (Type)m["ParentCategory"] == typeof(DesktopDigitalIOPaletteCategory));
            Assert.True(addenda.Count(m => (Type)m["ParentCategory"] == typeof(DAQmxHiddenPaletteCategory)) > 50);
            // Each entry is for a catalog item the catalog built.
            var built = ((ICatalog)DiagramHost.Plugin.Catalog).ItemNames.ToHashSet();
            Assert.All(addenda, m => Assert.Contains(ProcessCatalog.GetItemName((Type)m["CatalogItemType"]), built));
        }
    }
}
