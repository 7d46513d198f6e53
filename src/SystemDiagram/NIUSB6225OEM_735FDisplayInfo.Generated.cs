/*
 * Binds palette, icon and help metadata to NIUSB6225OEM_735FCatalogItem through the generic
 * argument of ICatalogMetadataAddendum, leaving the class body empty. AddMetadataToCatalog and
 * WithPaletteDisplayInfoMetadata both take typeof of this class, and the palette name repeats the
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
    /// Weight 0.061 sits one 0.001 step above NIUSB6255OEM_735E at 0.06 and one below
    /// NIUSB6216OEM_7360 at 0.062, in line with suffix order. No LicenseIdentifier appears. The
    /// parts view uses the 40x40 image, the search icon repeats the palette image, and context help
    /// is suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6225OEM_735FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6225OEM_735FDisplayInfo), "NIUSB6225OEM_735F", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.061)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6225OEM_735FDisplayInfo : ICatalogMetadataAddendum<NIUSB6225OEM_735FCatalogItem>
    {
    }
}
