/*
 * Supplies designer presentation metadata for NIPCI6602_1310CatalogItem, declared entirely in
 * attributes on an empty class that implements ICatalogMetadataAddendum for that catalog item. The
 * icon paths are WPF pack URIs into NineGridImages resources of the DAQmx SystemDesign Plugin
 * assembly, so moving or renaming those resources breaks these references.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Shares its counter-and-timer icon set and DesktopCounterIOPaletteCategory parent with the
    /// PCI-6601 entry. Only the palette name, the help key "PCI-6602" and Weight .001 differ; that
    /// weight falls between .0 and .002 on its siblings.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6602_1310DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6602_1310DisplayInfo),
      "NIPCI6602_1310",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      ParentCategory = typeof(DesktopCounterIOPaletteCategory),
      Weight = .001)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithContextHelpMetadata("PCI-6602", "Model")]
    public class NIPCI6602_1310DisplayInfo : ICatalogMetadataAddendum<NIPCI6602_1310CatalogItem>
    {
    }
}
