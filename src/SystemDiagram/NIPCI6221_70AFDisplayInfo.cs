/*
 * Declares palette, icon and context-help metadata for NIPCI6221_70AFCatalogItem by attributes
 * alone. It is one of two entries that share the "PCI-6221" help model. The generic interface
 * argument binds the metadata to this catalog item.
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
    /// Weight 0.012 falls between the PCI-6220 entry (0.011) and the NIPCI622137pin_71BC entry
    /// (0.013). The context help passes an empty third argument and "VHDCI" as the fourth. That
    /// value keeps its help key apart from the other "PCI-6221" entry, which passes "DSUB".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6221_70AFDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6221_70AFDisplayInfo),
        "NIPCI6221_70AF",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.012)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6221", "Model", "", "VHDCI")]
    public class NIPCI6221_70AFDisplayInfo : ICatalogMetadataAddendum<NIPCI6221_70AFCatalogItem>
    {
    }
}
