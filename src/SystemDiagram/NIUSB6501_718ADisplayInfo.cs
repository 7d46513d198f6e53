/*
 * Gives NIUSB6501_718ACatalogItem its designer appearance through attributes on a memberless class
 * implementing ICatalogMetadataAddendum for that item. Unlike the PCI and accessory entries, it
 * uses USB-device images and a separate 160x160 icon-view image instead of reusing the palette
 * icon.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .026 under DesktopDigitalIOPaletteCategory follows .025 on PCIe-6537B. The parts-view
    /// image is 40x40, and the icon view uses the two-sided white image that USB-6525 also uses,
    /// while help is keyed by "USB-6501" and "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6501_718ADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6501_718ADisplayInfo),
      "NIUSB6501_718A",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
      ParentCategory = typeof(DesktopDigitalIOPaletteCategory),
      Weight = .026)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6501", "Model")]
    public class NIUSB6501_718ADisplayInfo : ICatalogMetadataAddendum<NIUSB6501_718ACatalogItem>
    {
    }
}
