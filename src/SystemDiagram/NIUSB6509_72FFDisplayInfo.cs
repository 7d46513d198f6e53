/*
 * Declares display metadata for NIUSB6509_72FFCatalogItem by decorating an empty
 * ICatalogMetadataAddendum class, so its palette placement, icons and help keys are all set in
 * attribute arguments. It shares the USB-device image set with the other USB entries.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .027 places it between USB-6501 at .026 and USB-6525 at .028 under
    /// DesktopDigitalIOPaletteCategory. Its icon view uses a mass-termination white 160x160 image
    /// rather than the two-sided one, and help is keyed by "USB-6509".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6509_72FFDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6509_72FFDisplayInfo),
      "NIUSB6509_72FF",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
      ParentCategory = typeof(DesktopDigitalIOPaletteCategory),
      Weight = .027)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesMassTermWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6509", "Model")]
    public class NIUSB6509_72FFDisplayInfo : ICatalogMetadataAddendum<NIUSB6509_72FFCatalogItem>
    {
    }
}
