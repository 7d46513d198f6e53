using NationalInstruments.DataManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

#pragma warning disable 436

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
///<summary>Display Info class for <see cref = "NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPCI4462_7170CatalogItem"/> elements that describe product Sound and Vibration Series.</summary>
	[AddMetadataToCatalog(typeof(NIPCI4462_7170DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIPCI4462_7170DisplayInfo), "NIPCI4462_7170", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory), Weight = 0.0013)]//$NON-NLS-4$
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]//$NON-NLS-3$//$NON-NLS-2$//$NON-NLS-1$
	[WithContextHelpMetadata("PCI-4462", "Model")]
public class NIPCI4462_7170DisplayInfo : ICatalogMetadataAddendum<NIPCI4462_7170CatalogItem>
{
}
}
