using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using System.Windows;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.Plugin;
 
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// This entry carries the LicenseIdentifier part metadata, with the same identifier as the
    /// MIVETEC4461_7370 and NI9263BNC_737C entries. The attributes bind to
    /// NI9219withLEMO_739ECatalogItem with weight 0.07, which is 0.070 in the 0.001 sequence. The
    /// parts view uses the 24x24 generic image instead of the 40x40 one. The search icon repeats
    /// the 40x40 palette image, and context help is suppressed.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9219withLEMO_739EDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9219withLEMO_739EDisplayInfo), "NI9219withLEMO_739E", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.07)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NI9219withLEMO_739EDisplayInfo : ICatalogMetadataAddendum<NI9219withLEMO_739ECatalogItem>
    {
    }
}
