/*
 * Binds palette, diagram-icon and context-help metadata to NICB68LP_454CatalogItem through an
 * empty class that implements ICatalogMetadataAddendum for that item type. All behaviour comes
 * from the attributes, and both AddMetadataToCatalog and the palette attribute name this class by
 * typeof.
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
    /// Carries the same LicenseIdentifier part metadata as NIBNC2090_45FDisplayInfo and sits under
    /// NotInPaletteCategory with Weight .002, next to .003 on that sibling. The parts view uses the
    /// 16x16 accessory image, while the other views share the 40x40 one.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NICB68LP_454DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NICB68LP_454DisplayInfo),
      "NICB68LP_454",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      ParentCategory = typeof(NotInPaletteCategory),
      Weight = .002)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NICB68LP_454DisplayInfo : ICatalogMetadataAddendum<NICB68LP_454CatalogItem>
    {
    }
}
