/*
 * Provides designer display metadata for NISC2042RTD_461CatalogItem entirely through attributes on
 * a memberless class implementing ICatalogMetadataAddendum for that item. The class also carries
 * MEF part metadata from System.ComponentModel.Composition in addition to the catalog, palette,
 * icon and help attributes.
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
    /// The part metadata key is LicenseIdentifier, with the GUID shared by the other accessory
    /// entries that carry it. The entry has Weight .004 under NotInPaletteCategory, after .003 on
    /// BNC-2090, and its help key is "OEM" with "Model".
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NISC2042RTD_461DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NISC2042RTD_461DisplayInfo),
      "NISC2042RTD_461",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      ParentCategory = typeof(NotInPaletteCategory),
      Weight = .004)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("OEM", "Model")]
    public class NISC2042RTD_461DisplayInfo : ICatalogMetadataAddendum<NISC2042RTD_461CatalogItem>
    {
    }
}
