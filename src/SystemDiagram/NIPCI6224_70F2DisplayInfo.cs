/*
 * Attaches display metadata to NIPCI6224_70F2CatalogItem through attributes on an empty class. The
 * generic argument of ICatalogMetadataAddendum names the catalog item that receives it.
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
    /// Weight 0.014 comes after both PCI-6221 entries (0.012 and 0.013) under the same parent
    /// category. The palette name "NIPCI6224_70F2" matches the class prefix. The icon paths follow
    /// the same 16x16, 24x24 and 40x40 scheme, and the context help uses "PCI-6224" with "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6224_70F2DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6224_70F2DisplayInfo),
        "NIPCI6224_70F2",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.014)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6224", "Model")]
    public class NIPCI6224_70F2DisplayInfo : ICatalogMetadataAddendum<NIPCI6224_70F2CatalogItem>
    {
    }
}
