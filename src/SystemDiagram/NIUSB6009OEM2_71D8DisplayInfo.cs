/*
 * Attaches palette, diagram-icon and help metadata to NIUSB6009OEM2_71D8CatalogItem entirely
 * through attributes on an empty class. The pack URIs point into the Plugin assembly's
 * NineGridImages resources, and there is no LicenseIdentifier part metadata.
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
    /// Shares the generic hidden configuration of the other NIUSB entries:
    /// DAQmxHiddenPaletteCategory, help key "Suppressed", a 40x40 parts view and a 160x160 icon
    /// view. Weight 0.033 follows NIUSB6009OEM1_71D7 at 0.032 and precedes NIHarmonica_71DD at
    /// 0.034.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6009OEM2_71D8DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6009OEM2_71D8DisplayInfo), "NIUSB6009OEM2_71D8",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.033)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6009OEM2_71D8DisplayInfo : ICatalogMetadataAddendum<NIUSB6009OEM2_71D8CatalogItem>
    {
    }
}
