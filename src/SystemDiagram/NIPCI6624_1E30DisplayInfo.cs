/*
 * Registers display metadata for NIPCI6624_1E30CatalogItem by decorating an empty
 * ICatalogMetadataAddendum class, so changes to how the item appears are made in the attribute
 * arguments, not in code. The generic argument ties every attribute value here to that single
 * catalog item type.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Uses Weight .002 under DesktopCounterIOPaletteCategory, following .0 and .001 on PCI-6601
    /// and PCI-6602 and preceding .003 on PCIe-6612. Search and IconView point at the same 40x40
    /// palette image, and help is keyed by "PCI-6624" and "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6624_1E30DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6624_1E30DisplayInfo),
      "NIPCI6624_1E30",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      ParentCategory = typeof(DesktopCounterIOPaletteCategory),
      Weight = .002)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithContextHelpMetadata("PCI-6624", "Model")]
    public class NIPCI6624_1E30DisplayInfo : ICatalogMetadataAddendum<NIPCI6624_1E30CatalogItem>
    {
    }
}
