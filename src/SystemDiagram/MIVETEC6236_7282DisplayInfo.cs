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
    /// Display addendum for the MIVETEC6236_7282 catalog item; the class carries no members, only
    /// attributes. Its own type appears in AddMetadataToCatalog and WithPaletteDisplayInfoMetadata,
    /// and a mismatch there would attach this metadata to another class. Weight 0.015 is the fifth
    /// step of 0.001 after 0.011. Search and icon views share the 40x40 palette image.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6236_7282DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6236_7282DisplayInfo), "MIVETEC6236_7282",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.015)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6236", "Model")]
    public class MIVETEC6236_7282DisplayInfo : ICatalogMetadataAddendum<MIVETEC6236_7282CatalogItem>
    {
    }
}
