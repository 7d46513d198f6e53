/*
 * Declares palette, icon and help metadata for NIUSB6009OEM1_71D7CatalogItem on an empty
 * ICatalogMetadataAddendum class, with no licence attribute. The palette key "NIUSB6009OEM1_71D7"
 * and both typeof references name this class and must be kept consistent with it.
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
    /// Has the same settings as NIUSB6008OEM1_71D6: DAQmxHiddenPaletteCategory, help key
    /// "Suppressed", a 40x40 generic parts view and a 160x160 icon view. Only its key and Weight
    /// differ, with Weight 0.032 placing it directly after that entry at 0.031.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6009OEM1_71D7DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6009OEM1_71D7DisplayInfo), "NIUSB6009OEM1_71D7",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.032)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6009OEM1_71D7DisplayInfo : ICatalogMetadataAddendum<NIUSB6009OEM1_71D7CatalogItem>
    {
    }
}
