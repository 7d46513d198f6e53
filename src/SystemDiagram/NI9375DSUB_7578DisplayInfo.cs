/*
 * Supplies palette, icon, category and context help metadata for the NI9375DSUB_7578 catalog item
 * entirely as attributes. The class has no members and is tied to that item only by implementing
 * ICatalogMetadataAddendum<NI9375DSUB_7578CatalogItem>.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The help attribute passes "9375", "Model", an empty string and "DSUB", while NI9375_7338
    /// passes "SpringTerm" in the last place. Weight .002 is just above that item's .001 in the
    /// digital I/O category, and the icons are pack URIs into the plugin assembly.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9375DSUB_7578DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9375DSUB_7578DisplayInfo), "NI9375DSUB_7578", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesDigitalIOPaletteCategory), Weight = .002)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata("9375", "Model", "", "DSUB")]
    public class NI9375DSUB_7578DisplayInfo : ICatalogMetadataAddendum<NI9375DSUB_7578CatalogItem>
    {
    }

}
