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
///<summary>Display Info class for <see cref = "NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPCI4461_716FCatalogItem"/> elements that describe product Sound and Vibration Series.</summary>
	[AddMetadataToCatalog(typeof(NIPCI4461_716FDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIPCI4461_716FDisplayInfo), "NIPCI4461_716F", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml", ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory), Weight = 0.001)]//$NON-NLS-4$
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml")]//$NON-NLS-3$//$NON-NLS-2$//$NON-NLS-1$
	[WithContextHelpMetadata("PCI-4461", "Model")]
public class NIPCI4461_716FDisplayInfo : ICatalogMetadataAddendum<NIPCI4461_716FCatalogItem>
{
}
}
