/*
 * Gives the NI9262_7998 catalog item its palette entry, icon set, voltage-category placement and
 * context help. All of it is attribute data on a class with no members, bound to the item through
 * its ICatalogMetadataAddendum type argument.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The context help attribute here takes two arguments, where the DSUB, BNC and MiniXLR entries
    /// pass four. The class type appears in both AddMetadataToCatalog and the palette attribute, so
    /// both must stay in step with the class name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9262_7998DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9262_7998DisplayInfo), "NI9262_7998", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .035)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9262", "Model")]
    public class NI9262_7998DisplayInfo : ICatalogMetadataAddendum<NI9262_7998CatalogItem>
    {
    }

}
