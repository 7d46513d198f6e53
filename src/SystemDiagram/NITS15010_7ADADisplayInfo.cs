using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.DAQmx.SystemDesign.Plugin.Properties;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemModel;
using SR = NationalInstruments.DAQmx.SystemDesign.Plugin.Properties.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Component that adds display information for NITS 15K TS-15010 to the catalog.
    /// </summary>
    [AddMetadataToCatalog(typeof(NITS15010_7ADADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof (NITS15010_7ADADisplayInfo),
        "NITS15010_7ADA",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CDAQ_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CDAQ_40x40.xml",
        ParentCategory = typeof (TestScaleChassisPaletteCategory),
        Weight = 0.001)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_CDAQ_160x160.xml")]
    [WithContextHelpMetadata("TS-15010", "Model")]
    public class NITS15010_7ADADisplayInfo : ICatalogMetadataAddendum<NITS15010_7ADACatalogItem>
    {
    }
}
