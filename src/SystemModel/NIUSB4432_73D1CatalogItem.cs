/*
 * Describes a USB sound-and-vibration device for the catalog. The attributes export the class with
 * hardware identifier (2, 0x3923, 0x73D1) plus detection and platform metadata. Build then gives
 * the device node five analog input channels, one soft front panel and diagnostic support.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel;

[ExportItemToCatalog(typeof(NIUSB4432_73D1CatalogItem))]
[WithHardwareIdentifierMetadata(2, 0x3923, 0x73D1)]
[WithHardwareDetectionMetadata(HardwareDetection.Detect)]
[WithPlatformSupportMetadata(PlatformSupportType.Full)]
public class NIUSB4432_73D1CatalogItem : ICatalogItemExport<DSAUSBDeviceKind>
{
    private const string LocalName = "NIUSB4432_73D1";

    /// <summary>
    /// Name qualifies LocalName with the plugin's system-model namespace, while Build passes only
    /// the bare LocalName to BuildUsbDevice.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    public void Build(ICatalogItemBuilder builder)
    {
        var device = builder.BuildUsbDevice(DSAUSBDeviceKind.Name, LocalizedStrings.SoundAndVibrationDevice, LocalName);

        // Only analog input channels are set here; no output, counter or digital symbols are added
        // for this device.
        builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(5));

        var supportedSoftfrontPanels = new[]
        {
            "NationalInstruments.InstrumentFramework.AnalogInput",
        };
        builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftfrontPanels);

        // false here, whereas the multifunction items in this document pass true; what the flag
        // changes is decided inside AddDiagnosticSupport.
        CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
    }
}
