/*
 * Attaches display metadata to the NI9264DSUB_7494 catalog item. The class body is empty, so the
 * palette entry, icons, category, weight and context help all come from its attributes, linked to
 * the item through the ICatalogMetadataAddendum type argument.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .038 is higher than the .037 given to NI9264_72C3. That item's help attribute shares
    /// "9264" and "Model" but ends with "SpringTerm" instead of "DSUB". The icon strings are WPF
    /// pack URIs, so they must match resource paths in the plugin assembly exactly.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9264DSUB_7494DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9264DSUB_7494DisplayInfo), "NI9264DSUB_7494", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .038)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9264", "Model", "", "DSUB")]
    public class NI9264DSUB_7494DisplayInfo : ICatalogMetadataAddendum<NI9264DSUB_7494CatalogItem>
    {
    }

}
