/*
 * Supplies palette, icon and context-help metadata for NIPCI6220_70B0CatalogItem. This is done
 * only through attributes on an empty class bound to that item through ICatalogMetadataAddendum.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesign;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight 0.011 sits just below both PCI-6221 entries, which use 0.012 and 0.013. The palette
    /// name string repeats the class-name prefix "NIPCI6220_70B0". The context help is keyed by
    /// "PCI-6220" and "Model" with no connector argument.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6220_70B0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6220_70B0DisplayInfo),
        "NIPCI6220_70B0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.011)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6220", "Model")]
    public class NIPCI6220_70B0DisplayInfo : ICatalogMetadataAddendum<NIPCI6220_70B0CatalogItem>
    {
    }
}
