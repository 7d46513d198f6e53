/*
 * Supplies display metadata for the NIFD11601_7A06CatalogItem type through attributes alone,
 * because the class body is empty. The generic argument of ICatalogMetadataAddendum names the
 * catalog item these attributes describe. The attributes carry a palette name and weight, a parent
 * category, pack URI icon resources for the table, palette, search, parts and icon views, a
 * context help key, and a LicenseIdentifier part metadata entry.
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
    /// DAQmxHiddenPaletteCategory and the generic image icons, with a 24x24 parts view image and a
    /// 160x160 icon view image, match the other FD types. The help key FD-11601 is used only here.
    /// </summary>
    [PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11601_7A06DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11601_7A06DisplayInfo), "NIFD11601_7A06", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
                                                                     PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
                                                                     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight=0.158)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
                              PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
                              IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("FD-11601", "Model")]
    public class NIFD11601_7A06DisplayInfo :
        ICatalogMetadataAddendum<NIFD11601_7A06CatalogItem>
        {
        }
    }
