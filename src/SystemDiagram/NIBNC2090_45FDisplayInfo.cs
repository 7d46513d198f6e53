/*
 * Attaches designer display metadata to NIBNC2090_45FCatalogItem through a class with no members
 * that implements ICatalogMetadataAddendum for that catalog item type. All behaviour is declared
 * in attributes: a palette name and icons, diagram icons for the search, parts and icon views, and
 * context help keys. AddMetadataToCatalog names this same class.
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
    /// The LicenseIdentifier GUID in this part metadata matches the one on the other accessory
    /// classes that carry it. The entry sits under NotInPaletteCategory rather than a device
    /// category, and Search and IconView reuse the 40x40 palette image.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIBNC2090_45FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIBNC2090_45FDisplayInfo),
      "NIBNC2090_45F",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      ParentCategory = typeof(NotInPaletteCategory),
      Weight = .003)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NIBNC2090_45FDisplayInfo : ICatalogMetadataAddendum<NIBNC2090_45FCatalogItem>
    {
    }
}
