/*
 * Declares NITB2709_7278CatalogItem's palette, icon and help metadata through attributes on an
 * empty class. As with NITB2708_7277, there is no LicenseIdentifier part metadata, so those two
 * are the only accessory entries here without it.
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
    /// Is filed under NotInPaletteCategory with the "Accessory" help key and the accessory icons,
    /// where only the parts view uses a 16x16 image. Weight 0.039 is one step below
    /// NICB37FHVD_7286, which holds the highest weight at 0.040.
    /// </summary>
    [AddMetadataToCatalog(typeof(NITB2709_7278DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NITB2709_7278DisplayInfo), "NITB2709_7278",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.039)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB2709_7278DisplayInfo : ICatalogMetadataAddendum<NITB2709_7278CatalogItem>
    {
    }
}
