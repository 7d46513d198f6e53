/*
 * Supplies palette, diagram-icon, help and license metadata for NI9266DSUB_79FDCatalogItem through
 * attributes on an empty class. Unlike the other entries here, it uses the SignalGeneration icon
 * resources and files the item under CSeriesCurrentPaletteCategory.
 */
using System.ComponentModel.Composition;

using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel.InteropServices;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Weight 0.009 is the only value given in the current category among these classes.
	/// WithContextHelpMetadata passes 9266, Model, an empty third argument and DSUB, the same
	/// pattern as NI9218DSUB_7779.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9266DSUB_79FDDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9266DSUB_79FDDisplayInfo), "NI9266DSUB_79FD",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
		ParentCategory = typeof(CSeriesCurrentPaletteCategory),
		Weight = 0.009
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml"
			)]
	[WithContextHelpMetadata("9266", "Model", "", "DSUB")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9266DSUB_79FDDisplayInfo : ICatalogMetadataAddendum<NI9266DSUB_79FDCatalogItem> { }
}
