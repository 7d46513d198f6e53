/*
 * Attaches palette, diagram icon and context help metadata to MIVETEC6238_720CCatalogItem with no
 * members of its own, so every value lives in the attributes on the class. The 16x16 table image,
 * the 24x24 parts image and the 40x40 palette image are pack URIs into
 * NationalInstruments.DAQmx.SystemDesign.Plugin. These paths are identical to those of the other
 * multifunction IO models here.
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
    /// Weight 0.016 follows 0.015 for the 6236 entry and precedes 0.017 for the 6239 entry, so a
    /// model slotted between 6238 and 6239 would need a value such as 0.0165. The search and icon
    /// views point at the same 40x40 file as the palette, while the parts view has its own 24x24
    /// image. Help lookups use "PXI-6238".
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6238_720CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6238_720CDisplayInfo), "MIVETEC6238_720C",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.016)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6238", "Model")]
    public class MIVETEC6238_720CDisplayInfo : ICatalogMetadataAddendum<MIVETEC6238_720CCatalogItem>
    {
    }
}
