/*
 * Gives NIPXIe6259_72E9CatalogItem its catalog look through attributes on an empty class. The
 * generic ICatalogMetadataAddendum interface pairs the two types, and AddMetadataToCatalog tells
 * the catalog to take the metadata from this type. Renaming either type means updating the
 * interface argument and the typeof references together. No licence part metadata is declared.
 */
using System.Windows.Markup;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin.DefaultInstantiation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// At weight 0.029 the entry falls between 0.028 and 0.03 under
	/// PxiMultifunctionIOPaletteCategory. Search, palette and icon views share one 40x40 image, and
	/// context help uses the key PXIe-6259 with Model.
	/// </summary>
	[AddMetadataToCatalog(typeof(NIPXIe6259_72E9DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6259_72E9DisplayInfo), "NIPXIe6259_72E9", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.029, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6259", "Model")]
	public class NIPXIe6259_72E9DisplayInfo : ICatalogMetadataAddendum<NIPXIe6259_72E9CatalogItem>
	{
	}
}
