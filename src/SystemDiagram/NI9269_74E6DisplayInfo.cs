/*
 * Provides display data for the NI9269_74E6 catalog item through attributes alone. The member-less
 * class implements ICatalogMetadataAddendum for that item, and the attributes give its palette
 * name, signal-generation icons, voltage palette category, weight and help arguments.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .039 is the second highest of the voltage-category weights here, below NI9775_78A0 at
    /// .04. The context help attribute uses only the two-argument form, "9269" and "Model", and the
    /// pack URIs all point into the plugin assembly's NineGridImages resources.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9269_74E6DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9269_74E6DisplayInfo), "NI9269_74E6", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .039)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9269", "Model")]
    public class NI9269_74E6DisplayInfo : ICatalogMetadataAddendum<NI9269_74E6CatalogItem>
    {
    }

}
