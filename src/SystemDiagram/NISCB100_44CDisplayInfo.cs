/*
 * Supplies designer presentation metadata for NISCB100_44CCatalogItem with attributes on a class
 * that has no members and implements ICatalogMetadataAddendum for that item. Its palette, search,
 * parts and icon-view images come from the Accessory resource set.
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
    /// Unlike the SCB-68 entry, it carries no LicenseIdentifier part metadata. It has Weight .001
    /// under NotInPaletteCategory, between .0 on SCB-68 and .002 on CB-68LP, and help is keyed by
    /// "Accessory" and "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NISCB100_44CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NISCB100_44CDisplayInfo),
      "NISCB100_44C",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      ParentCategory = typeof(NotInPaletteCategory),
      Weight = .001)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NISCB100_44CDisplayInfo : ICatalogMetadataAddendum<NISCB100_44CCatalogItem>
    {
    }
}
