using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIPXIe4309_78ACC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPXIe4309_78ACC4C4DisplayInfo),
        "NIPXIe4309_78ACC4C4",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
        ParentCategory = typeof(PxiVoltagePaletteCategory),
        Weight = 0.011)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata(@"PXIe-4309", "Model")]
    public class NIPXIe4309_78ACC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe4309_78ACC4C4CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIPXIe4310_78DFC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPXIe4310_78DFC4C4DisplayInfo),
        "NIPXIe4310_78DFC4C4",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
        ParentCategory = typeof(PxiVoltagePaletteCategory),
        Weight = 0.012)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata(@"PXIe-4310", "Model")]
    public class NIPXIe4310_78DFC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe4310_78DFC4C4CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIPXIe4322_76ABC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPXIe4322_76ABC4C4DisplayInfo),
        "NIPXIe4322_76ABC4C4",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        ParentCategory = typeof(PxiVoltagePaletteCategory),
        Weight = 0.013)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata(@"PXIe-4322", "Model")]
    public class NIPXIe4322_76ABC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe4322_76ABC4C4CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIPXIe6738_77CAC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPXIe6738_77CAC4C4DisplayInfo),
        "NIPXIe6738_77CAC4C4",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        ParentCategory = typeof(PxiVoltagePaletteCategory),
        Weight = 0.014)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata(@"PXIe-6738", "Model")]
    public class NIPXIe6738_77CAC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6738_77CAC4C4CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIPXIe6739_77CBC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPXIe6739_77CBC4C4DisplayInfo),
        "NIPXIe6739_77CBC4C4",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        ParentCategory = typeof(PxiVoltagePaletteCategory),
        Weight = 0.015)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata(@"PXIe-6739", "Model")]
    public class NIPXIe6739_77CBC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6739_77CBC4C4CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6508_13C0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6508_13C0DisplayInfo),
        "MIVETEC6508_13C0",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.000)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6508", "Model")]
    public class MIVETEC6508_13C0DisplayInfo : ICatalogMetadataAddendum<MIVETEC6508_13C0CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6509_1710DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6509_1710DisplayInfo),
        "MIVETEC6509_1710",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.001)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6509", "Model")]
    public class MIVETEC6509_1710DisplayInfo : ICatalogMetadataAddendum<MIVETEC6509_1710CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6511_70D3DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6511_70D3DisplayInfo),
        "MIVETEC6511_70D3",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.002)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6511", "Model")]
    public class MIVETEC6511_70D3DisplayInfo : ICatalogMetadataAddendum<MIVETEC6511_70D3CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6512_70D2DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6512_70D2DisplayInfo),
        "MIVETEC6512_70D2",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.003)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6512", "Model")]
    public class MIVETEC6512_70D2DisplayInfo : ICatalogMetadataAddendum<MIVETEC6512_70D2CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6513_70D1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6513_70D1DisplayInfo),
        "MIVETEC6513_70D1",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.004)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6513", "Model")]
    public class MIVETEC6513_70D1DisplayInfo : ICatalogMetadataAddendum<MIVETEC6513_70D1CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6514_70CDDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6514_70CDDisplayInfo),
        "MIVETEC6514_70CD",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.005)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6514", "Model")]
    public class MIVETEC6514_70CDDisplayInfo : ICatalogMetadataAddendum<MIVETEC6514_70CDCatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6515_70C9DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6515_70C9DisplayInfo),
        "MIVETEC6515_70C9",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.006)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6515", "Model")]
    public class MIVETEC6515_70C9DisplayInfo : ICatalogMetadataAddendum<MIVETEC6515_70C9CatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6521_718CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6521_718CDisplayInfo),
        "MIVETEC6521_718C",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.007)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6521", "Model")]
    public class MIVETEC6521_718CDisplayInfo : ICatalogMetadataAddendum<MIVETEC6521_718CCatalogItem>
    {
    }

    /// <summary>
    /// This class represents display metadata for a device catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC6527_2B10DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(MIVETEC6527_2B10DisplayInfo),
        "MIVETEC6527_2B10",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        ParentCategory = typeof(PxiDigitalIOPaletteCategory),
        Weight = 0.008)]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata(@"PXI-6527", "Model")]
    public class MIVETEC6527_2B10DisplayInfo : ICatalogMetadataAddendum<MIVETEC6527_2B10CatalogItem>
    {
    }
}
