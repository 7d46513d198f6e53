/*
 * Attaches palette, diagram-icon, context-help and licence metadata to NICB37FHVD_7286CatalogItem
 * entirely through attributes on an empty class that implements ICatalogMetadataAddendum for that
 * item. AddMetadataToCatalog and the palette attribute both name this class by typeof, so renaming
 * it means updating both references.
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
    /// Uses the accessory icon set: the search and icon-view images reuse the 40x40 palette image,
    /// and the parts view takes a 16x16 image. It is filed under NotInPaletteCategory with help key
    /// "Accessory", and its Weight of 0.040 is the highest of these display-info classes, whose
    /// weights run from 0.026 to 0.040 in steps of 0.001.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NICB37FHVD_7286DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NICB37FHVD_7286DisplayInfo), "NICB37FHVD_7286",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.040)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NICB37FHVD_7286DisplayInfo : ICatalogMetadataAddendum<NICB37FHVD_7286CatalogItem>
    {
    }
}
