/*
 * Provides the palette entry, icons and help key for NIPCI6225_716CCatalogItem. The empty class
 * carries all of these values as attribute arguments.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesign;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight is 0.015, between the PCI-6224 entry's 0.014 and the PCI-6229 entry's 0.016. The
    /// class passes itself to both AddMetadataToCatalog and the palette attribute. Search and icon
    /// view reuse the 40x40 palette image, and "PCI-6225" with "Model" keys the context help.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6225_716CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6225_716CDisplayInfo),
        "NIPCI6225_716C",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.015)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6225", "Model")]
    public class NIPCI6225_716CDisplayInfo : ICatalogMetadataAddendum<NIPCI6225_716CCatalogItem>
    {
    }
}
