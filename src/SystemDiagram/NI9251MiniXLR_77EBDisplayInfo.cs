/*
 * Describes NI9251MiniXLR_77EBCatalogItem for the system diagram's palette and icon views, with
 * every value set in attributes and no code in the class. PartMetadata, from
 * System.ComponentModel.Composition, adds a LicenseIdentifier key carrying the same GUID as the
 * other display-info classes.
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
	/// Weight 0.007 is the highest sound and vibration value here, one step above 0.006 for
	/// NI9250BNC_77EC. The help attribute gives 9251 and Model without a connector string.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9251MiniXLR_77EBDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9251MiniXLR_77EBDisplayInfo), "NI9251MiniXLR_77EB",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.007
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9251", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9251MiniXLR_77EBDisplayInfo : ICatalogMetadataAddendum<NI9251MiniXLR_77EBCatalogItem> { }
}
