/*
 * Adds a USB multifunction I/O device with 32 analog inputs, four analog outputs, four counters
 * and three digital ports to the system-model catalog. Build creates the device node first, and
 * every later SetValue or helper call attaches data to that node. The digital line list is
 * computed once and shared by the input, output and power-up steps. Its per-port counts decide how
 * many power-up states the final call must supply.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The catalog metadata here matches the other items except for the identifier value; no access
    /// modifier is set, so this item differs from the RTSI variant in catalog access.
    /// </summary>
    [SourceModel.ExportItemToCatalog(typeof(NIUSB6343_74F7CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x74F7)]
    [WithPlatformSupportMetadata(PlatformSupportType.Supported)]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6343_74F7CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        ///  This property is assigned in the static constructor to a unique namespace qualified name for an element in the system model.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// As a const, this is fixed at compile time, which lets the static Name field above read
        /// it before its textual declaration. Build also passes it as the device's local name.
        /// </summary>
        private const string LocalName = "NIUSB6343_74F7";

        #region ICatalogItemExport Members

        ///<Summary>
        ///Build this item into the catalog.
        ///</Summary>
        ///<param name="builder">The interface to use to perform catalog building tasks.</param>
        public void Build(ICatalogItemBuilder builder)
        {

            // The node returned here is the target of every following call in Build, so this step
            // has to stay first.
            IProcess device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Lines
            var dioLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));

            // The order follows the port numbers 0, 1 and 2 used in the tuples.
            string[] ports = { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // This list includes ao0 to ao3 entries to match the four analog output channels, plus
            // _aignd_vs_aisense2, which the 16-input items do not have.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi",
                                                                             "_ai8_vs_calSrcHi",
                                                                             "_aignd_vs_aignd",
                                                                             "_aignd_vs_aisense",
                                                                             "_aignd_vs_aisense2",
                                                                             "_aignd_vs_calSrcHi",
                                                                             "_ao0_vs_aognd",
                                                                             "_ao1_vs_aognd",
                                                                             "_ao2_vs_aognd",
                                                                             "_ao3_vs_aognd",
                                                                             "_boardTempSensor_vs_aignd",
                                                                             "_calSrcHi_vs_aignd",
                                                                             "_calSrcHi_vs_calSrcHi",
                                                                             "_calSrcMid_vs_aignd",
                                                                             "_calref_vs_aignd",
                                                                             "_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output lists freqout in addition to the four counters shared with counter
            // input.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Digital input and output receive the same line array and port array.
            builder.SetValue(device, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            IEnumerable<string> supportedSfpFunctions = new List<string>()
            {
                SoftFrontPanelSymbols.AnalogInput.NamespaceQualifiedName,
                SoftFrontPanelSymbols.AnalogOutput.NamespaceQualifiedName,
                SoftFrontPanelSymbols.CounterInput.NamespaceQualifiedName,
                SoftFrontPanelSymbols.CounterOutput.NamespaceQualifiedName,
                SoftFrontPanelSymbols.DigitalInput.NamespaceQualifiedName,
                SoftFrontPanelSymbols.DigitalOutput.NamespaceQualifiedName
            };

            // The stored functions are the namespace-qualified names of six panels, one per
            // channel group configured above.
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfpFunctions);

            // Add Do self-test
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);

            // The 48 here equals 32 + 8 + 8 from the line tuples, giving one High state per
            // digital line. Both numbers have to change together.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48));
        }

        #endregion
    }
}
