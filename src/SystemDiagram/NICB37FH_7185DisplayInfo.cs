/*
 * Supplies NICB37FH_7185CatalogItem's catalog metadata as attributes on an empty
 * ICatalogMetadataAddendum class, with no members or behaviour of its own. Every image path is a
 * WPF pack URI into the Resources/NineGridImages folder of the
 * NationalInstruments.DAQmx.SystemDesign.Plugin assembly, so each referenced XML file must exist
 * there as a resource.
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
    /// Carries the same LicenseIdentifier value as the other licensed entries and the accessory
    /// icon set, whose icon view reuses the 40x40 palette image. Weight 0.028 sits between
    /// NICB37FLP_7184 at 0.027 and NICB37FV_7186 at 0.029, and the help key is the shared
    /// "Accessory" topic.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NICB37FH_7185DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NICB37FH_7185DisplayInfo), "NICB37FH_7185",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.028)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NICB37FH_7185DisplayInfo : ICatalogMetadataAddendum<NICB37FH_7185CatalogItem>
    {
    }
}
