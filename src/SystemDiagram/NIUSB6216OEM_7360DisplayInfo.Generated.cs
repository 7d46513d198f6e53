/*
 * Provides palette, diagram icon and help metadata for NIUSB6216OEM_7360CatalogItem, which the
 * ICatalogMetadataAddendum generic argument names. The class has no members. AddMetadataToCatalog
 * and WithPaletteDisplayInfoMetadata both refer back to it by typeof, so those references must
 * follow any rename.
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
    /// Weight 0.062 is one 0.001 step above NIUSB6225OEM_735F at 0.061 and one below
    /// NIUSB6212OEM_7361 at 0.063, in line with suffix order. Like the other unlicensed entries
    /// apart from NIPCIEKTRON68_7352, the parts view uses the 40x40 image. Context help is
    /// suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6216OEM_7360DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6216OEM_7360DisplayInfo), "NIUSB6216OEM_7360", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.062)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6216OEM_7360DisplayInfo : ICatalogMetadataAddendum<NIUSB6216OEM_7360CatalogItem>
    {
    }
}
