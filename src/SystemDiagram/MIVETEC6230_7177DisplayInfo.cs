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
    /// Display addendum for the MIVETEC6230_7177 catalog item, whose type is tied to it through the
    /// generic argument. Weight 0.012 sits one step of 0.001 after the 6229 entry and keeps the
    /// models in model-number order within PxiMultifunctionIOPaletteCategory. The search and icon
    /// views reuse the 40x40 palette image, so replacing that one file changes three views at once.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6230_7177DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6230_7177DisplayInfo), "MIVETEC6230_7177",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.012)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6230", "Model")]
    public class MIVETEC6230_7177DisplayInfo : ICatalogMetadataAddendum<MIVETEC6230_7177CatalogItem>
    {
    }
}
