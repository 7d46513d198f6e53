/*
 * Declares the display metadata for the MIVETEC6232_727A catalog item entirely through attributes
 * on an empty class, so the catalog reads palette placement, icons and the help key from the type
 * rather than from any code. The class is linked to MIVETEC6232_727ACatalogItem through the
 * generic argument of ICatalogMetadataAddendum, and its palette entry lands in
 * PxiMultifunctionIOPaletteCategory alongside the sibling models.
 */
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
    /// Weight 0.013 sits between 0.012 for the 6230 entry and 0.014 for the 6233 entry, so the
    /// sibling weights keep rising with model number. Both typeof arguments must name this class
    /// itself. The help key "PXI-6232" is a separate string from the palette id "MIVETEC6232_727A",
    /// and a model rename has to change both.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6232_727ADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6232_727ADisplayInfo), "MIVETEC6232_727A",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.013)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6232", "Model")]
    public class MIVETEC6232_727ADisplayInfo : ICatalogMetadataAddendum<MIVETEC6232_727ACatalogItem>
    {
    }
}
