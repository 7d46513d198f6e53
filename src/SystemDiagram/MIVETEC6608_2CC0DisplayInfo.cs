using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Defines the displayInfo for the PXI-6608_2CC0 module.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6608_2CC0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6608_2CC0DisplayInfo), "MIVETEC6608_2CC0",
        ParentCategory = typeof(PxiCounterIOPaletteCategory),
        Weight = 0.001, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithDiagramIconsMetadata(
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml")]
    [WithContextHelpMetadata("PXI-6608", "Model")]
    public class MIVETEC6608_2CC0DisplayInfo : ICatalogMetadataAddendum<MIVETEC6608_2CC0CatalogItem>
    {
    }
}
