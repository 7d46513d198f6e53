/*
 * Binds palette, diagram-icon and context-help metadata to NIUSB6525_71DFCatalogItem through an
 * empty class implementing ICatalogMetadataAddendum for that catalog item. AddMetadataToCatalog
 * and the palette attribute both name this class by typeof.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Has the highest digital I/O weight here, .028, after USB-6509 at .027. Except for the
    /// palette name, help key and weight, every setting matches USB-6501, including the two-sided
    /// white 160x160 icon-view image and the 40x40 parts-view icon.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6525_71DFDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6525_71DFDisplayInfo),
      "NIUSB6525_71DF",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
      ParentCategory = typeof(DesktopDigitalIOPaletteCategory),
      Weight = .028)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6525", "Model")]
    public class NIUSB6525_71DFDisplayInfo : ICatalogMetadataAddendum<NIUSB6525_71DFCatalogItem>
    {
    }
}
