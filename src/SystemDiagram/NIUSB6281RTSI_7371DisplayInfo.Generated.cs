using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using System.Windows;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.Plugin;
 
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The generic argument binds this metadata to NIUSB6281RTSI_7371CatalogItem, and the class
    /// body is empty. The weight is 0.067 under DAQmxHiddenPaletteCategory, one 0.001 step after
    /// the licensed MIVETEC4461_7370 entry. No LicenseIdentifier appears here. The search icon
    /// repeats the 40x40 palette image. The parts view uses the 40x40 image, and context help is
    /// suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6281RTSI_7371DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6281RTSI_7371DisplayInfo), "NIUSB6281RTSI_7371", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.067)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6281RTSI_7371DisplayInfo : ICatalogMetadataAddendum<NIUSB6281RTSI_7371CatalogItem>
    {
    }
}
