/*
 * Declares NISCC68_71C8CatalogItem's catalog metadata entirely as attributes on an empty class.
 * ICatalogMetadataAddendum's type argument links the class to its catalog item, and the palette
 * attribute registers it under the key "NISCC68_71C8". That key and both typeof references must
 * change together if the class is renamed.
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
    /// Shares the accessory configuration: it sits under NotInPaletteCategory, uses the "Accessory"
    /// help topic and the same LicenseIdentifier value as the other licensed classes, and has a
    /// 16x16 parts view with the 40x40 palette image reused for search and icon view. Weight 0.030
    /// comes after NICB37FV_7186 at 0.029.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NISCC68_71C8DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NISCC68_71C8DisplayInfo), "NISCC68_71C8",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.030)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NISCC68_71C8DisplayInfo : ICatalogMetadataAddendum<NISCC68_71C8CatalogItem>
    {
    }
}
