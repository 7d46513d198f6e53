/*
 * Describes how NIPCI6601_2C60CatalogItem is presented in the designer, using an empty
 * ICatalogMetadataAddendum class whose attributes give the palette name, the table, palette,
 * search, parts and icon-view images, and the context help key. Unlike several accessory entries,
 * it carries no LicenseIdentifier part metadata.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Placed under DesktopCounterIOPaletteCategory with Weight .0, beside .001 and .002 on the
    /// PCI-6602 and PCI-6624 entries. Counter-and-timer images are used throughout, with a 24x24
    /// parts-view icon, and help is keyed by "PCI-6601" and "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6601_2C60DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6601_2C60DisplayInfo),
      "NIPCI6601_2C60",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      ParentCategory = typeof(DesktopCounterIOPaletteCategory),
      Weight = .0)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithContextHelpMetadata("PCI-6601", "Model")]
    public class NIPCI6601_2C60DisplayInfo : ICatalogMetadataAddendum<NIPCI6601_2C60CatalogItem>
    {
    }
}
