using System.ComponentModel.Composition;

using NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin;
using NationalInstruments.Controls.SystemDesign.Plugin;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Design;
using NationalInstruments.Diagram.SourceModel;
using NationalInstruments.DataManagement.Design.Plugin;
using NationalInstruments.DataManagement.SourceModel;
using NationalInstruments.DataManagement.SourceModel.Plugin;
using NationalInstruments.DeviceDrivers.SourceModel;
using NationalInstruments.MetaDiagram;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Plugin;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel.Plugin;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The context help key "PXI-6233" uses the dashed model form, while the palette id uses
    /// "MIVETEC6233_720A" with an underscore suffix. The two strings are not interchangeable. Weight
    /// 0.014 continues the ordering run, and reusing a sibling's weight would leave the relative
    /// order of those two entries to whatever tie-break the palette applies.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6233_720ADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6233_720ADisplayInfo), "MIVETEC6233_720A",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.014)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6233", "Model")]
    public class MIVETEC6233_720ADisplayInfo : ICatalogMetadataAddendum<MIVETEC6233_720ACatalogItem>
    {
    }
}
