/*
 * Attaches palette, diagram-icon and help metadata to NIUSB6008OEM1_71D6CatalogItem through
 * attributes on an empty ICatalogMetadataAddendum class. It carries no LicenseIdentifier part
 * metadata and uses the generic image set, like NIHarmonica_71DD and the two NIUSB6009 entries.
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
    /// Is parented to DAQmxHiddenPaletteCategory with help key "Suppressed". The search icon reuses
    /// the 40x40 palette image, the parts view uses a 40x40 generic image, and the icon view uses a
    /// 160x160 image. Weight 0.031 is the lowest of the four generic unlicensed entries, which run
    /// from 0.031 to 0.034.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6008OEM1_71D6DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6008OEM1_71D6DisplayInfo), "NIUSB6008OEM1_71D6",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.031)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6008OEM1_71D6DisplayInfo : ICatalogMetadataAddendum<NIUSB6008OEM1_71D6CatalogItem>
    {
    }
}
