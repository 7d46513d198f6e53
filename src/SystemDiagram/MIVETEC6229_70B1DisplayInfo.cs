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
    /// The empty body is complete: everything this addendum supplies to the MIVETEC6229_70B1 catalog
    /// item comes from these attributes. Two of them name this class through typeof, so renaming it
    /// means updating both. Weight 0.011 begins a run that rises by 0.001 per model, up to 0.025. A
    /// model slotted between neighbours needs an in-between value, such as 0.0115.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6229_70B1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6229_70B1DisplayInfo), "MIVETEC6229_70B1",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.011)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6229", "Model")]
    public class MIVETEC6229_70B1DisplayInfo : ICatalogMetadataAddendum<MIVETEC6229_70B1CatalogItem>
    {
    }
}
