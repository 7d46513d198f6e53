/*
 * Supplies palette, diagram-icon, help and licence metadata for NICB68LPR_71F7CatalogItem on an
 * empty ICatalogMetadataAddendum class. The image paths are pack URIs resolved against resources
 * in the NationalInstruments.DAQmx.SystemDesign.Plugin assembly, so renaming or moving those XML
 * files breaks every class that names them.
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
    /// Uses the accessory icons and the shared LicenseIdentifier value, is parented to
    /// NotInPaletteCategory, and has help key "Accessory". Weight 0.035 falls between
    /// NIHarmonica_71DD at 0.034 and MIVETEC4461_7273 at 0.036, and like every weight here it is
    /// unique among these display-info classes.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NICB68LPR_71F7DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NICB68LPR_71F7DisplayInfo), "NICB68LPR_71F7",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.035)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NICB68LPR_71F7DisplayInfo : ICatalogMetadataAddendum<NICB68LPR_71F7CatalogItem>
    {
    }
}
