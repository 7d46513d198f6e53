/*
 * Gives NIPCI622137pin_71BCCatalogItem its system-diagram display metadata. It shares the
 * context-help model string "PCI-6221" with NIPCI6221_70AFDisplayInfo and differs from it in the
 * fourth context-help argument. The class is empty, and the attributes carry all values.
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
    /// Weight is 0.013, one step above the NIPCI6221_70AF entry's 0.012. Ordering by Weight
    /// therefore differs from the order of the two PCI-6221 files by name. The context-help call
    /// passes an empty third argument and "DSUB" as the fourth, and that fourth value is the only
    /// one separating it from the other PCI-6221 entry.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI622137pin_71BCDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI622137pin_71BCDisplayInfo),
        "NIPCI622137pin_71BC",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.013)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6221", "Model", "", "DSUB")]
    public class NIPCI622137pin_71BCDisplayInfo : ICatalogMetadataAddendum<NIPCI622137pin_71BCCatalogItem>
    {
    }
}
