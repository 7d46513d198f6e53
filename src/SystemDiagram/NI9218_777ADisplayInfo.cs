/*
 * Supplies palette, diagram-icon, context-help and license metadata for NI9218_777ACatalogItem.
 * The class body is empty, so every value lives in its attributes. It shares the strain-and-bridge
 * icon set and license GUID with NI9218DSUB_7779 and differs only in the palette name, the Weight
 * and the help connector string.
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
	/// The small icon is the 16x16 table-view resource, and search, icon view and palette reuse one
	/// 40x40 resource, while the parts view takes a 24x24 one. Weight is 0 here, and the help
	/// attribute ends with LEMO.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9218_777ADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9218_777ADisplayInfo), "NI9218_777A",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
		ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
		Weight = 0
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml"
			)]
	[WithContextHelpMetadata("9218", "Model", "", "LEMO")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9218_777ADisplayInfo : ICatalogMetadataAddendum<NI9218_777ACatalogItem> { }
}
