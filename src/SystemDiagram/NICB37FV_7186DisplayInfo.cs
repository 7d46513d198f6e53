/*
 * Attaches display metadata to NICB37FV_7186CatalogItem through attributes alone, leaving the
 * class body empty. AddMetadataToCatalog and WithPaletteDisplayInfoMetadata both refer to this
 * class by typeof, and the palette attribute's string key "NICB37FV_7186" must stay in step with
 * those references.
 */
using System.ComponentModel.Composition;
using NationalInstruments;
using NationalInstruments.DAQmx.SystemDesign;
using NationalInstruments.DAQmx.SystemDesign.SctWindow;
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel.Imaging;
using NationalInstruments.SystemModel.Design;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;




namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Follows the accessory pattern: it sits under NotInPaletteCategory, uses the "Accessory" help
    /// key, and has a 16x16 parts-view image, with its search and icon-view images reusing the
    /// 40x40 palette image. Weight 0.029 places it right after NICB37FH_7185 at 0.028 and before
    /// NISCC68_71C8 at 0.030.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NICB37FV_7186DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NICB37FV_7186DisplayInfo), "NICB37FV_7186",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.029)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NICB37FV_7186DisplayInfo : ICatalogMetadataAddendum<NICB37FV_7186CatalogItem>
    {
    }
}
