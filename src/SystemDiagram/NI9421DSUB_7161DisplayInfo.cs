/*
 * Declares display metadata for NI9421DSUB_7161CatalogItem by attributes alone; the class body
 * stays empty. It is one of two 9421 entries, and the two are distinguished only by their palette
 * name and the fourth context-help argument.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9421DSUB_7161
	/// <summary>
	/// The context-help attribute passes "9421" and "Model" like the NI9421_7160 entry, but "DSUB"
	/// as its fourth argument instead of "ScrewSpringTerm", so the two variants can resolve to
	/// different help. Weight here is 0.008, one step above that sibling's 0.007.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9421DSUB_7161DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9421DSUB_7161DisplayInfo), "NI9421DSUB_7161", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.008)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9421", "Model", "", "DSUB")]
	public class NI9421DSUB_7161DisplayInfo : ICatalogMetadataAddendum<NI9421DSUB_7161CatalogItem>
	{
	}
	#endregion
}
