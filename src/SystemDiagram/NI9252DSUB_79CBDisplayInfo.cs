/*
 * Attaches palette, icon and help metadata to the NI9252DSUB_79CB catalog item through attributes
 * alone. The class has no members, and the generic argument of its ICatalogMetadataAddendum
 * interface is what ties those attributes to that item type.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The attributes name this class's own type twice and the palette name once, so a copy made
    /// for another item must change all three along with the generic argument. The icon paths are
    /// WPF pack URIs into the plugin assembly's resources.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9252DSUB_79CBDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9252DSUB_79CBDisplayInfo), "NI9252DSUB_79CB", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .032)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9252", "Model", "", "DSUB")]
    public class NI9252DSUB_79CBDisplayInfo : ICatalogMetadataAddendum<NI9252DSUB_79CBCatalogItem>
    {
    }

}
