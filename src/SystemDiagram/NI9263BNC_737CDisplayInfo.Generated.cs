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
    /// MIVETEC4461_7370 and NI9219withLEMO_739E entries. The attributes bind to
    /// NI9263BNC_737CCatalogItem with weight 0.069 in DAQmxHiddenPaletteCategory. Like the other
    /// licensed entries, the parts view uses the 24x24 generic image, not the 40x40 one. The search
    /// icon repeats the palette image, and context help is suppressed.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9263BNC_737CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9263BNC_737CDisplayInfo), "NI9263BNC_737C", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.069)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NI9263BNC_737CDisplayInfo : ICatalogMetadataAddendum<NI9263BNC_737CCatalogItem>
    {
    }
}
