/*
 * Gives NIPCIe6537B_766FCatalogItem its designer appearance through attributes on a class with no
 * members implementing ICatalogMetadataAddendum for that item. It is grouped with digital I/O
 * entries rather than counters, and it uses digital-I/O images for every view.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .025 under DesktopDigitalIOPaletteCategory precedes .026 to .028 on the USB-6501,
    /// USB-6509 and USB-6525 entries. Context help is keyed by "OEM" rather than a model string,
    /// which matches the SC-2042, SC-2043 and SC-2060 entries.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6537B_766FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6537B_766FDisplayInfo),
      "NIPCIe6537B_766F",
      SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
      PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
      ParentCategory = typeof(DesktopDigitalIOPaletteCategory),
      Weight = .025)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
      PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
      IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata("OEM", "Model")]
    public class NIPCIe6537B_766FDisplayInfo : ICatalogMetadataAddendum<NIPCIe6537B_766FCatalogItem>
    {
    }
}
