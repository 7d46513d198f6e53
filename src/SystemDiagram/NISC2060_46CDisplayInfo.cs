/*
 * Binds palette, diagram-icon and context-help metadata to NISC2060_46CCatalogItem through an
 * empty ICatalogMetadataAddendum class, so every value that affects its presentation lives in the
 * attribute arguments. The generic argument selects which catalog item the metadata is added to.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Has the highest accessory weight in this group, .006, under NotInPaletteCategory, following
    /// SC-2043 at .005. It also carries the shared LicenseIdentifier part metadata, and help is
    /// keyed by "OEM" with "Model".
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NISC2060_46CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NISC2060_46CDisplayInfo),
      "NISC2060_46C",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      ParentCategory = typeof(NotInPaletteCategory),
      Weight = .006)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("OEM", "Model")]
    public class NISC2060_46CDisplayInfo : ICatalogMetadataAddendum<NISC2060_46CCatalogItem>
    {
    }
}
