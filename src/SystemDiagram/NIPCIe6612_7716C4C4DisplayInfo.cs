/*
 * Attaches palette, diagram-icon and context-help metadata to NIPCIe6612_7716C4C4CatalogItem via
 * an empty ICatalogMetadataAddendum class. AddMetadataToCatalog and WithPaletteDisplayInfoMetadata
 * both reference this class by typeof, and the palette name string matches the class prefix.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .003 places it after the three PCI counter entries, which have .0 to .002, under
    /// DesktopCounterIOPaletteCategory. It reuses their counter-and-timer images, including the
    /// 24x24 parts-view icon, and its help key is "PCIe-6612" with "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6612_7716C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6612_7716C4C4DisplayInfo),
      "NIPCIe6612_7716C4C4",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      ParentCategory = typeof(DesktopCounterIOPaletteCategory),
      Weight = .003)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithContextHelpMetadata("PCIe-6612", "Model")]
    public class NIPCIe6612_7716C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6612_7716C4C4CatalogItem>
    {
    }
}
