/*
 * Gives NI9236_7382CatalogItem its palette entry, diagram icons, context-help keys and license
 * tag, all as attributes on an empty addendum class. It points to the same strain-and-bridge
 * resource set as the 9218, 9219 and 9235 entries.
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
	/// Weight 0.004 is the largest of the strain, pressure and force values here (0, 0.001, 0.002,
	/// 0.003, 0.004). WithContextHelpMetadata takes just 9236 and Model, and PartMetadata attaches
	/// the shared license GUID.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9236_7382DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9236_7382DisplayInfo), "NI9236_7382",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
		ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
		Weight = 0.004
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml"
			)]
	[WithContextHelpMetadata("9236", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9236_7382DisplayInfo : ICatalogMetadataAddendum<NI9236_7382CatalogItem> { }
}
