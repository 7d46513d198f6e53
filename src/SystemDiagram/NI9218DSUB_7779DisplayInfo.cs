/*
 * Describes how NI9218DSUB_7779CatalogItem appears in the palette and diagram, entirely through
 * attributes on an empty class. The generic argument of ICatalogMetadataAddendum selects the item,
 * and AddMetadataToCatalog names this class as the source of its metadata.
 * System.ComponentModel.Composition is imported for PartMetadata, which tags the part with a
 * license identifier.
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
	/// Weight is 0.001 under the strain, pressure and force category, next to NI9218_777A at 0. The
	/// help attribute adds DSUB as its fourth argument, after an empty third one.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9218DSUB_7779DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9218DSUB_7779DisplayInfo), "NI9218DSUB_7779",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
		ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
		Weight = 0.001
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml"
			)]
	[WithContextHelpMetadata("9218", "Model", "", "DSUB")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9218DSUB_7779DisplayInfo : ICatalogMetadataAddendum<NI9218DSUB_7779CatalogItem> { }
}
