/*
 * Declares how the NI9375_7338 catalog item appears, using attributes on a class with no members.
 * Implementing ICatalogMetadataAddendum for that item type links the attributes to it, and they
 * set its palette name, digital I/O icons, category, weight and help.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .001 sits between NI9344_77E6 at 0 and NI9375DSUB_7578 at .002. The class type is
    /// named in AddMetadataToCatalog and in the palette attribute, so renaming the class means
    /// updating both typeof expressions.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9375_7338DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9375_7338DisplayInfo), "NI9375_7338", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesDigitalIOPaletteCategory), Weight = .001)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata("9375", "Model", "", "SpringTerm")]
    public class NI9375_7338DisplayInfo : ICatalogMetadataAddendum<NI9375_7338CatalogItem>
    {
    }

}
