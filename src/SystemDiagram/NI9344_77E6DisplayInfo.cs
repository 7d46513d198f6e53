/*
 * Attaches display metadata to the NI9344_77E6 catalog item using attributes on an empty class.
 * Its ICatalogMetadataAddendum type argument names the item, and the attributes place it in the C
 * Series digital I/O palette category with digital I/O icons.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight 0 is the lowest of the digital I/O weights here, which run 0, .001, .002, .003 and
    /// .004 across NI9344_77E6, NI9375_7338, NI9375DSUB_7578, NI9401_7165 and NI9402_7337. Context
    /// help uses the two-argument form.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9344_77E6DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9344_77E6DisplayInfo), "NI9344_77E6", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesDigitalIOPaletteCategory), Weight = 0)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata("9344", "Model")]
    public class NI9344_77E6DisplayInfo : ICatalogMetadataAddendum<NI9344_77E6CatalogItem>
    {
    }

}
