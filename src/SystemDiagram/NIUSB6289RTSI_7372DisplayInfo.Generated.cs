/*
 * Binds palette, icon and help metadata to NIUSB6289RTSI_7372CatalogItem, which the
 * ICatalogMetadataAddendum generic argument names. The class has no members. AddMetadataToCatalog
 * and WithPaletteDisplayInfoMetadata both refer to it by typeof, and the palette name repeats the
 * item's prefix.
 */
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
    /// Weight 0.068 falls between NIUSB6281RTSI_7371 at 0.067 and the licensed NI9263BNC_737C at
    /// 0.069, in suffix order. No LicenseIdentifier appears, so the parts view keeps the 40x40
    /// image rather than the licensed entries' 24x24 one. The search icon repeats the palette
    /// image, and context help is suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6289RTSI_7372DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6289RTSI_7372DisplayInfo), "NIUSB6289RTSI_7372", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.068)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6289RTSI_7372DisplayInfo : ICatalogMetadataAddendum<NIUSB6289RTSI_7372CatalogItem>
    {
    }
}
