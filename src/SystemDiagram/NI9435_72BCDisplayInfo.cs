/*
 * Attaches display metadata to NI9435_72BCCatalogItem solely through attributes on an empty class.
 * The generic interface argument chooses the catalog item, while AddMetadataToCatalog refers back
 * to this class as the metadata source.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9435_72BC
	/// <summary>
	/// The license identifier string is identical across all these display-info classes, so
	/// changing it here alone would set this entry apart from its siblings. Weight 0.014 and help
	/// keys "9435", "Model" are specific to this entry.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9435_72BCDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9435_72BCDisplayInfo), "NI9435_72BC", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.014)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9435", "Model")]
	public class NI9435_72BCDisplayInfo : ICatalogMetadataAddendum<NI9435_72BCCatalogItem>
	{
	}
	#endregion
}
