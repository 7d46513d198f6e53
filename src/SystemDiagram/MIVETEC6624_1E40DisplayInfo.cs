using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Defines the displayInfo for the PXI-6624_1E40 module.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6624_1E40DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6624_1E40DisplayInfo), "MIVETEC6624_1E40",
        ParentCategory = typeof(PxiCounterIOPaletteCategory),
        Weight = 0.002, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithDiagramIconsMetadata(
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml")]
    [WithContextHelpMetadata("PXI-6624", "Model")]
    public class MIVETEC6624_1E40DisplayInfo : ICatalogMetadataAddendum<MIVETEC6624_1E40CatalogItem>
    {
    }
}
