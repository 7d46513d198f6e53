/*
 * Attaches catalog display metadata to NIUSB6255OEM_735ECatalogItem, which the
 * ICatalogMetadataAddendum generic argument names. The class has no members, so its attributes
 * hold every setting, and both typeof references point back at this class.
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
    /// Weight 0.06 equals 0.060 in the 0.001 sequence, between NIUSB6216RTSI_735D at 0.059 and
    /// NIUSB6225OEM_735F at 0.061. There is no LicenseIdentifier. The search icon repeats the 40x40
    /// palette image, the parts view uses the 40x40 image rather than 24x24, and context help is
    /// suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6255OEM_735EDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6255OEM_735EDisplayInfo), "NIUSB6255OEM_735E", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.06)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6255OEM_735EDisplayInfo : ICatalogMetadataAddendum<NIUSB6255OEM_735ECatalogItem>
    {
    }
}
