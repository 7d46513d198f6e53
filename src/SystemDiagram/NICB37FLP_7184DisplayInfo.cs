/*
 * Declares palette, icon, help and licence metadata for NICB37FLP_7184CatalogItem as attributes on
 * an empty class. The generic argument of ICatalogMetadataAddendum binds the class to its catalog
 * item, and the palette attribute also gives it the key "NICB37FLP_7184", which matches the class
 * name without its DisplayInfo suffix.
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
    /// Is parented to NotInPaletteCategory like the other accessory entries. SearchIconPath and
    /// IconViewIconPath both point at the 40x40 palette accessory image, and only the parts view
    /// uses the 16x16 variant. Weight 0.027 is one step above NITB2706_7179, the lowest weight in
    /// this set.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NICB37FLP_7184DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NICB37FLP_7184DisplayInfo), "NICB37FLP_7184",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.027)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NICB37FLP_7184DisplayInfo : ICatalogMetadataAddendum<NICB37FLP_7184CatalogItem>
    {
    }
}
