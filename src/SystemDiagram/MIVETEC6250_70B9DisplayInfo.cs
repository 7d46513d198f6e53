/*
 * Registers display metadata for MIVETEC6250_70B9CatalogItem purely through attributes: a palette
 * entry under PxiMultifunctionIOPaletteCategory, three diagram icon paths and a context help key.
 * The class body is empty, and the catalog gets everything from the attribute arguments. Changing
 * how this model appears therefore means editing those arguments, and keeping them consistent with
 * the neighbouring entries.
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
    /// Weight 0.018 is one step of 0.001 above 0.017 for the 6239 entry, even though the model
    /// number jumps from 6239 to 6250. The weights follow list position, not the size of the gap
    /// between model numbers. Help lookups use "PXI-6250" while the palette id is
    /// "MIVETEC6250_70B9", so renaming the model means changing both strings.
    /// </summary>
    [AddMetadataToCatalog(typeof(MIVETEC6250_70B9DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6250_70B9DisplayInfo), "MIVETEC6250_70B9",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
        Weight = 0.018)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6250", "Model")]
    public class MIVETEC6250_70B9DisplayInfo : ICatalogMetadataAddendum<MIVETEC6250_70B9CatalogItem>
    {
    }
}
