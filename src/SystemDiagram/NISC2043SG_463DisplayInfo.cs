/*
 * Declares how NISC2043SG_463CatalogItem appears in the designer, using attributes on an empty
 * class that implements ICatalogMetadataAddendum for that catalog item. Like the other accessory
 * entries, it draws every image from the Accessory set, with a 16x16 parts-view icon.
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
    /// Carries the shared LicenseIdentifier part metadata and sits under NotInPaletteCategory with
    /// Weight .005, between .004 on SC-2042 and .006 on SC-2060. Context help is keyed by "OEM" and
    /// "Model".
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NISC2043SG_463DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NISC2043SG_463DisplayInfo),
      "NISC2043SG_463",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      ParentCategory = typeof(NotInPaletteCategory),
      Weight = .005)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("OEM", "Model")]
    public class NISC2043SG_463DisplayInfo : ICatalogMetadataAddendum<NISC2043SG_463CatalogItem>
    {
    }
}
