/*
 * Attaches display metadata to MIVETEC6280_70BBCatalogItem, and unlike the models up to 6259 it
 * also carries a MEF part metadata entry keyed "LicenseIdentifier". The
 * System.ComponentModel.Composition import supplies PartMetadataAttribute. The remaining
 * attributes set palette placement, the diagram icons and the help key in the same way as the
 * sibling addenda.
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
    /// PartMetadata adds the key "LicenseIdentifier" with this GUID string to the part's metadata.
    /// The 6281 and 6284 addenda carry the identical pair, so any change to the value has to be
    /// made in all three files. Weight 0.023 comes right after 0.022 for 6259, and help uses the
    /// dashed key "PXI-6280" rather than the palette id.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6280_70BBDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6280_70BBDisplayInfo), "MIVETEC6280_70BB",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.023)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6280", "Model")]
    public class MIVETEC6280_70BBDisplayInfo : ICatalogMetadataAddendum<MIVETEC6280_70BBCatalogItem>
    {
    }
}
