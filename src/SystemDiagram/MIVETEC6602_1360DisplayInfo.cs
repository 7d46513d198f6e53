using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Defines the displayInfo for the PXI-6602_1360 module.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6602_1360DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6602_1360DisplayInfo), "MIVETEC6602_1360",
        ParentCategory = typeof(PxiCounterIOPaletteCategory),
        Weight = 0, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithDiagramIconsMetadata(
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml")]
    [WithContextHelpMetadata("PXI-6602", "Model")]
    public class MIVETEC6602_1360DisplayInfo : ICatalogMetadataAddendum<MIVETEC6602_1360CatalogItem>
    {
    }
}
