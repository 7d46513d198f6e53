/*
 * Supplies NI9426_73E3CatalogItem with its palette name, icon resources, context-help keys and
 * license tag, all as attributes; the class has no members. Both typeof references to
 * NI9426_73E3DisplayInfo must change together if the class is renamed.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9426_73E3
	/// <summary>
	/// Follows the same DigitalInput icon layout as the other input entries: one 40x40 resource for
	/// palette, search and icon view, plus 16x16 and 24x24 variants. Context help uses only "9426"
	/// and "Model"; weight is 0.013.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9426_73E3DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9426_73E3DisplayInfo), "NI9426_73E3", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.013)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9426", "Model")]
	public class NI9426_73E3DisplayInfo : ICatalogMetadataAddendum<NI9426_73E3CatalogItem>
	{
	}
	#endregion
}
