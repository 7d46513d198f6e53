/*
 * Supplies the NI9411_72B9 catalog item with its palette entry, icons, context help and license
 * tag, all declared as attributes on a class with no members. The interface type argument is what
 * ties this metadata to NI9411_72B9CatalogItem.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9411_72B9
	/// <summary>
	/// The palette, search and icon-view paths all reuse the same 40x40 DigitalInput resource,
	/// while the table view and parts view use 16x16 and 24x24 variants. Weight 0.006 is distinct
	/// from every sibling's weight.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9411_72B9DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9411_72B9DisplayInfo), "NI9411_72B9", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.006)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9411", "Model")]
	public class NI9411_72B9DisplayInfo : ICatalogMetadataAddendum<NI9411_72B9CatalogItem>
	{
	}
	#endregion
}
