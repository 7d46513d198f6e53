/*
 * Adds a catalog entry for a USB multifunction I/O device of kind MSeriesUSBDeviceKind, together
 * with its two accessory connector slots. The attributes export the class with
 * hardware-identifier, non-plug-and-play detection and cross-platform metadata. Build gets a
 * device high-level helper from the builder and creates the node from LocalName, the same string
 * used in the public XName. It then records channels, digital lines and ports, soft front panel
 * types, diagnostic support and power-up states on that node. It finishes by using the helper to
 * add connector slots 0 and 1 with their permitted labels.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides the metadata for the DAQmx Catalog Item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6255RTSI_734ECatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [WithHardwareIdentifierMetadata(2, 14627, 29518)]
    [WithHardwareDetectionMetadata(HardwareDetection.NonPnP)]
    [WithPlatformSupportMetadata(PlatformSupportType.CrossPlatform)]
    public class NIUSB6255RTSI_734ECatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Used as the local part of Name and as the identifier passed to BuildUsbDevice, keeping
        /// the two identical.
        /// </summary>
        private const string LocalName = "NIUSB6255RTSI_734E";
        /// <summary>
        /// The unique xname for the SMarts USB device based on SystemModels Namespace
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Description of the device `NIUSB-6255RTSI (734E)`
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Obtained first, but not used until the accessory slots are added after all SetValue
            // calls.
            var highLevelHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three tuples, each with second element 8. Their first elements match the positions
            // in ports.
            string[] diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            string[] ports = {"port0", "port1", "port2"};

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(80));
            // Contains _aignd_vs_aisense2 in addition to the entries in the 6212 and 6216 lists.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels,
                new[]
                {"_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] {"ao0", "ao1"});
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] {"ctr0", "ctr1"});
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] {"ctr0", "ctr1", "freqout"});
            builder.SetValue(device, DAQmxSymbols.DILines, diLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, diLines);
            // The same line and port arrays go to both DI and DO, so both directions list the same
            // lines and ports.
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            // Only the index 0 slot uses these constants. The index 1 slot writes "68-Pin TB"
            // directly rather than using connectorLabel0.
            const string connectorLabel0 = "68-Pin TB";
            const string connectorLabel1 = "68-Pin SC";
            const string connectorLabel2 = "Base 68-Pin BNC";
            const string connectorLabel3 = "Extended 68-Pin BNC";

            string[] supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);

            // 3 * 8 yields 24 Tristate values, matching 8 + 8 + 8 from the tuples' second
            // elements. A change to the tuples does not carry over to this count.
            var modelValues = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 3 * 8);
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, diLines, modelValues);

            highLevelHelper.AddAccessorySlot(device, "Connector0", 0, new[] { connectorLabel0, connectorLabel1, connectorLabel2, connectorLabel3 }, LocalizedStrings.Connector0);

            // Slot index 1 allows just two labels, and "68-Pin TB" is also allowed on Connector0.
            highLevelHelper.AddAccessorySlot(device, "Connector1", 1, new[] { "68-Pin TB", "68-Pin Extended AI" }, LocalizedStrings.Connector1);
        }
    }
}
