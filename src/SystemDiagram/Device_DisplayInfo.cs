using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI4472_2510DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI4472_2510DisplayInfo), "NIPCI4472_2510",
        ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        Weight = 0.0016)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("PCI-4472", "Model")]
    public class NIPCI4472_2510DisplayInfo : ICatalogMetadataAddendum<NIPCI4472_2510CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI4474_2520DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI4474_2520DisplayInfo), "NIPCI4474_2520",
        ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
        Weight = 0.0020)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml")]
    [WithContextHelpMetadata("OEM", "Model")]
    public class NIPCI4474_2520DisplayInfo : ICatalogMetadataAddendum<NIPCI4474_2520CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB4431_744FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB4431_744FDisplayInfo), "NIUSB4431_744F",
        ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        Weight = 0.0030)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
    [WithContextHelpMetadata("USB-4431", "Model")]
    public class NIUSB4431_744FDisplayInfo : ICatalogMetadataAddendum<NIUSB4431_744FCatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB4432_73D1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB4432_73D1DisplayInfo), "NIUSB4432_73D1",
        ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        Weight = 0.0040)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
    [WithContextHelpMetadata("USB-4432", "Model")]
    public class NIUSB4432_73D1DisplayInfo : ICatalogMetadataAddendum<NIUSB4432_73D1CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11637_7943DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11637_7943DisplayInfo), "NIFD11637_7943",
        ParentCategory = typeof(DesktopStrainPressureAndForcePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml",
        Weight = 0.0000)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]
    [WithContextHelpMetadata("FD-11637", "Model")]
    public class NIFD11637_7943DisplayInfo : ICatalogMetadataAddendum<NIFD11637_7943CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11613_7941DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11613_7941DisplayInfo), "NIFD11613_7941",
        ParentCategory = typeof(DesktopTemperaturePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml",
        Weight = 0.0000)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]
    [WithContextHelpMetadata("FD-11613", "Model")]
    public class NIFD11613_7941DisplayInfo : ICatalogMetadataAddendum<NIFD11613_7941CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11614_79FFDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11614_79FFDisplayInfo), "NIFD11614_79FF",
        ParentCategory = typeof(DesktopTemperaturePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml",
        Weight = 0.0010)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]
    [WithContextHelpMetadata("FD-11614", "Model")]
    public class NIFD11614_79FFDisplayInfo : ICatalogMetadataAddendum<NIFD11614_79FFCatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSBTC01_74B7DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSBTC01_74B7DisplayInfo), "NIUSBTC01_74B7",
        ParentCategory = typeof(DesktopTemperaturePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        Weight = 0.0020)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_TC01_160x160.xml")]
    [WithContextHelpMetadata("USB-TC01", "Model")]
    public class NIUSBTC01_74B7DisplayInfo : ICatalogMetadataAddendum<NIUSBTC01_74B7CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11601_7A07DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11601_7A07DisplayInfo), "NIFD11601_7A07",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml",
        Weight = 0.0000)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]
    [WithContextHelpMetadata("FD-11601", "Model")]
    public class NIFD11601_7A07DisplayInfo : ICatalogMetadataAddendum<NIFD11601_7A07CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11603_7945DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11603_7945DisplayInfo), "NIFD11603_7945",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml",
        Weight = 0.0010)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]
    [WithContextHelpMetadata("FD-11603", "Model")]
    public class NIFD11603_7945DisplayInfo : ICatalogMetadataAddendum<NIFD11603_7945CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIFD11605_7A32DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIFD11605_7A32DisplayInfo), "NIFD11605_7A32",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml",
        Weight = 0.0020)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]
    [WithContextHelpMetadata("FD-11605", "Model")]
    public class NIFD11605_7A32DisplayInfo : ICatalogMetadataAddendum<NIFD11605_7A32CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6703_2C90DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6703_2C90DisplayInfo), "NIPCI6703_2C90",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        Weight = 0.0030)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("PCI-6703", "Model")]
    public class NIPCI6703_2C90DisplayInfo : ICatalogMetadataAddendum<NIPCI6703_2C90CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6704_1290DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6704_1290DisplayInfo), "NIPCI6704_1290",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        Weight = 0.0040)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("PCI-6704", "Model")]
    public class NIPCI6704_1290DisplayInfo : ICatalogMetadataAddendum<NIPCI6704_1290CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6711_1880DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6711_1880DisplayInfo), "NIPCI6711_1880",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        Weight = 0.0050)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("PCI-6711", "Model")]
    public class NIPCI6711_1880DisplayInfo : ICatalogMetadataAddendum<NIPCI6711_1880CatalogItem> { }

    /// <summary>
    /// Defines display related features of the device.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6713_1870DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6713_1870DisplayInfo), "NIPCI6713_1870",
        ParentCategory = typeof(DesktopVoltagePaletteCategory),
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml",
        Weight = 0.0060)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("PCI-6713", "Model")]
    public class NIPCI6713_1870DisplayInfo : ICatalogMetadataAddendum<NIPCI6713_1870CatalogItem> { }
}
