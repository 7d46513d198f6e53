/*
 * Supplies display metadata for the NIRM24999A_7992CatalogItem type through attributes alone,
 * because the class has no members of its own. The generic argument of ICatalogMetadataAddendum
 * names the catalog item these attributes describe. The attributes carry a palette name and
 * weight, a parent category, pack URI icon resources for the table, palette, search, parts and
 * icon views, a context help key, and a LicenseIdentifier part metadata entry.
 */
using ComponentModels.PaletteInfo;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
    {
    /// <summary>
    /// Both typeof arguments name this class, so a rename must update them too.
    /// NotInPaletteCategory, the Accessory icons and the Accessory help key match the other
    /// accessory types, whose icon view reuses the 40x40 palette image.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIRM24999A_7992DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIRM24999A_7992DisplayInfo), "NIRM24999A_7992", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
                                                                     PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
                                                                     ParentCategory = typeof(NotInPaletteCategory), Weight=0.154)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
                              PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
                              IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NIRM24999A_7992DisplayInfo :
        ICatalogMetadataAddendum<NIRM24999A_7992CatalogItem>
        {
        }
    }
