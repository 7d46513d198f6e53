/*
 * Gives NI9421_7160CatalogItem its palette name, icon resources, help keys and license tag through
 * attributes on an empty class paired with that item by the generic interface argument. It shares
 * the "9421" help key with the DSUB variant.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9421_7160
	/// <summary>
	/// The fourth context-help argument "ScrewSpringTerm" is what separates this entry's help from
	/// NI9421DSUB_7161's. Its weight, 0.007, is lower than the DSUB variant's 0.008 even though its
	/// class is listed after it here.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9421_7160DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9421_7160DisplayInfo), "NI9421_7160", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.007)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9421", "Model", "", "ScrewSpringTerm")]
	public class NI9421_7160DisplayInfo : ICatalogMetadataAddendum<NI9421_7160CatalogItem>
	{
	}
	#endregion
}
