/*
 * Attaches palette, icon and context-help metadata to NIPCI6120_2EF0CatalogItem through attributes
 * on an empty class. The generic argument of ICatalogMetadataAddendum is the only link between
 * this metadata and the catalog item.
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
    /// Weight is 0.004, one step above the PCI-6115 entry under the same parent category. The three
    /// image sizes are named in the paths: 16x16 for the table view, 24x24 for the parts view and
    /// 40x40 for the palette, search and icon view. "PCI-6120" with "Model" is the context-help
    /// key.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6120_2EF0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6120_2EF0DisplayInfo),
        "NIPCI6120_2EF0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.004)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6120", "Model")]
    public class NIPCI6120_2EF0DisplayInfo : ICatalogMetadataAddendum<NIPCI6120_2EF0CatalogItem>
    {
    }
}
