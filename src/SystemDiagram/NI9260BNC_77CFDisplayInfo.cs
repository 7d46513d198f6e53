/*
 * Declares how the NI9260BNC_77CF catalog item appears, using only attributes on an empty class.
 * They set its palette entry and icons, its place in the C Series voltage palette category and its
 * context help arguments, and the ICatalogMetadataAddendum type argument binds them to the item.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// These signal-generation icons differ from the voltage icons used for NI9252DSUB_79CB, though
    /// both share the same parent category. The search and icon views reuse the 40x40 palette
    /// image, and weight .033 follows the .032 used for NI9252DSUB_79CB.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9260BNC_77CFDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9260BNC_77CFDisplayInfo), "NI9260BNC_77CF", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .033)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9260", "Model", "", "BNC")]
    public class NI9260BNC_77CFDisplayInfo : ICatalogMetadataAddendum<NI9260BNC_77CFCatalogItem>
    {
    }

}
