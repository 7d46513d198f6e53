/*
 * Provides the palette, icon, help and license metadata for NI9230_77CECatalogItem, all held in
 * attributes on a class with no members. Its icon set and category match NI9230BNC_7869, so the
 * two are told apart in the palette by name and Weight and in help by the connector string.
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
	/// Weight is 0 in the sound and vibration category. WithContextHelpMetadata passes 9230, Model,
	/// an empty string and ScrewTerm, the same shape the BNC variant uses with BNC.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9230_77CEDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9230_77CEDisplayInfo), "NI9230_77CE",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9230", "Model", "", "ScrewTerm")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9230_77CEDisplayInfo : ICatalogMetadataAddendum<NI9230_77CECatalogItem> { }
}
