/*
 * Supplies palette, diagram icon and context help metadata for
 * NIUSB6212MassTerminationRTSI_739FCatalogItem through attributes on an empty class bound by the
 * ICatalogMetadataAddendum generic argument. The class is named in both AddMetadataToCatalog and
 * WithPaletteDisplayInfoMetadata, with no members.
 */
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
    /// Weight 0.071 is the highest in this set, one 0.001 step above NI9219withLEMO_739E. Across
    /// the set, weights rise in the same order as the hexadecimal suffixes. No LicenseIdentifier
    /// part metadata is present. The parts view uses the 40x40 image, not the 24x24 one of the
    /// licensed entries.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6212MassTerminationRTSI_739FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6212MassTerminationRTSI_739FDisplayInfo), "NIUSB6212MassTerminationRTSI_739F", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.071)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6212MassTerminationRTSI_739FDisplayInfo : ICatalogMetadataAddendum<NIUSB6212MassTerminationRTSI_739FCatalogItem>
    {
    }
}
