/*
 * Attaches palette, diagram-icon, help and license metadata to NI9250BNC_77ECCatalogItem through
 * attributes on a class with no members that implements ICatalogMetadataAddendum for that item. It
 * uses the same sound-and-vibration icon set and category as the 9230, 9231, 9232 and 9234
 * entries.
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
	/// Weight is 0.006 in the sound and vibration category. Although the names carry BNC, the help
	/// attribute passes only 9250 and Model, unlike the 9230 and 9232 BNC entries, which add BNC as
	/// a fourth argument.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9250BNC_77ECDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9250BNC_77ECDisplayInfo), "NI9250BNC_77EC",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.006
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9250", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9250BNC_77ECDisplayInfo : ICatalogMetadataAddendum<NI9250BNC_77ECCatalogItem> { }
}
