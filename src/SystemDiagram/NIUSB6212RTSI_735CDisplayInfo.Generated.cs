/*
 * Ties catalog display metadata to NIUSB6212RTSI_735CCatalogItem by the generic argument of
 * ICatalogMetadataAddendum; the class body is empty and every setting comes from its attributes.
 * The palette name string repeats the catalog item's prefix, and both typeof references point at
 * this class.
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
    /// Weight 0.058 sits one 0.001 step above NIPCIEKTRON68_7352 at 0.057 and one below
    /// NIUSB6216RTSI_735D at 0.059. Unlike NIPCIEKTRON68_7352, the parts view uses the 40x40 image.
    /// The search icon repeats the palette image, and no LicenseIdentifier is given.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6212RTSI_735CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6212RTSI_735CDisplayInfo), "NIUSB6212RTSI_735C", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.058)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6212RTSI_735CDisplayInfo : ICatalogMetadataAddendum<NIUSB6212RTSI_735CCatalogItem>
    {
    }
}
