/*
 * Supplies palette, icon and help metadata for MIVETEC6254_70BACatalogItem through attributes
 * only, and ties this class to that item with the generic argument of ICatalogMetadataAddendum.
 * The same pack URIs appear in every sibling addendum. Moving or renaming an image resource in
 * NationalInstruments.DAQmx.SystemDesign.Plugin therefore affects all of these entries at once.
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
    /// The weight is written 0.02 rather than 0.020, which is the same double. It still sits
    /// between 0.019 for 6251 and 0.021 for 6255. Both typeof arguments name this class. Leaving a
    /// copied sibling's type in either place would attach this metadata to that sibling instead of
    /// to this entry.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6254_70BADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6254_70BADisplayInfo), "MIVETEC6254_70BA",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.02)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6254", "Model")]
    public class MIVETEC6254_70BADisplayInfo : ICatalogMetadataAddendum<MIVETEC6254_70BACatalogItem>
    {
    }
}
