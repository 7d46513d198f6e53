/*
 * Declares the palette entry, icons, context-help keys and license tag for NI9423_72BBCatalogItem
 * as attributes on an empty class. The generic argument of ICatalogMetadataAddendum is the only
 * link between this metadata and its catalog item.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9423_72BB
	/// <summary>
	/// Uses the DigitalInput icon set with ParentCategory CSeriesDigitalIOPaletteCategory, like the
	/// other input modules. Weight is 0.01, written without a trailing zero; it sits between 0.009
	/// and 0.011 among the sibling weights.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9423_72BBDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9423_72BBDisplayInfo), "NI9423_72BB", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.01)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9423", "Model")]
	public class NI9423_72BBDisplayInfo : ICatalogMetadataAddendum<NI9423_72BBCatalogItem>
	{
	}
	#endregion
}
