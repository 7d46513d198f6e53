/*
 * Attaches sound-and-vibration palette and diagram metadata to NI9230BNC_7869CatalogItem through
 * attributes on an empty class that implements ICatalogMetadataAddendum for that item. The icon
 * paths are WPF pack URIs into the plugin assembly's Resources/NineGridImages folder, so if those
 * XML files are renamed or moved, the icons no longer resolve.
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
	/// Weight 0.001 places this entry beside NI9230_77CE, at 0, in
	/// CSeriesSoundAndVibrationPaletteCategory. The help keys are 9230 and Model, then an empty
	/// third argument and BNC as the connector string.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9230BNC_7869DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9230BNC_7869DisplayInfo), "NI9230BNC_7869",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.001
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9230", "Model", "", "BNC")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9230BNC_7869DisplayInfo : ICatalogMetadataAddendum<NI9230BNC_7869CatalogItem> { }
}
