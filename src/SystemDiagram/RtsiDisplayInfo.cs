/*
 * Adds catalog display metadata to the RTSI cable catalog item: a display name string, small,
 * palette, search, parts-view and icon-view images, and placement under the desktop PC palette
 * category with a weight.
 */
using NationalInstruments.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using SR = NationalInstruments.DAQmx.SystemDesign.Plugin.Properties.Resources;
using NationalInstruments.DAQmx.SystemDesign.Plugin.Properties;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.Desktop.SystemDesign;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The class has no members; everything it contributes comes from these attributes, and the
    /// type argument of the addendum interface ties them to the RTSI catalog item.
    /// </summary>
    [AddMetadataToCatalog(typeof(RtsiDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(RtsiDisplayInfo),
        "RtsiCableDisplayName",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_RTSI_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_RTSI_40x40.xml",
        ParentCategory = typeof(DesktopPCPaletteCategory),
        Weight = 0.5)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_RTSI_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_RTSI_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_RTSI_40x40.xml")]
    public class RtsiDisplayInfo : ICatalogMetadataAddendum<RtsiCatalogItem>
    {
    }
}
