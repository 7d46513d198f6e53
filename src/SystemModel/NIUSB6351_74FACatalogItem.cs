/*
 * Adds a USB multifunction I/O device with 16 analog inputs, two analog outputs, four counters and
 * three 8-line digital ports to the system-model catalog. Build creates the device node under
 * XSeriesUSBDeviceKind, then attaches each resource list, the soft-front-panel functions,
 * diagnostic support and power-up states to it. The resource lists match those of
 * NIUSB6341_74F8CatalogItem except that the internal channels also include _calSrcLo_vs_aignd. The
 * digital line list is built once and reused, so its size fixes the power-up array length.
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
    /// Only the identifier value differs from the 6341 item's attribute set; no catalog access
    /// modifier is given.
    /// </summary>
    [SourceModel.ExportItemToCatalog(typeof(NIUSB6351_74FACatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x74FA)]
    [WithPlatformSupportMetadata(PlatformSupportType.Supported)]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6351_74FACatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        ///  This property is assigned in the static constructor to a unique namespace qualified name for an element in the system model.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Because it is const, this value is ready for the static Name initializer above even
        /// though it is declared afterwards. It is also the local name passed to BuildUsbDevice.
        /// </summary>
        private const string LocalName = "NIUSB6351_74FA";

        #region ICatalogItemExport Members

        ///<Summary>
        ///Build this item into the catalog.
        ///</Summary>
        ///<param name="builder">The interface to use to perform catalog building tasks.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // All later calls in Build attach their data to this returned process.
            IProcess device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Lines
            var dioLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));

            // These names line up with port numbers 0, 1 and 2 in the tuples above.
            string[] ports = { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // This list differs from the 6341 item's list by _calSrcLo_vs_aignd. Its ao entries
            // cover ao0 and ao1 to match the two analog outputs.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi",
                                                                             "_ai8_vs_calSrcHi",
                                                                             "_aignd_vs_aignd",
                                                                             "_aignd_vs_aisense",
                                                                             "_aignd_vs_calSrcHi",
                                                                             "_ao0_vs_aognd",
                                                                             "_ao1_vs_aognd",
                                                                             "_boardTempSensor_vs_aignd",
                                                                             "_calSrcHi_vs_aignd",
                                                                             "_calSrcHi_vs_calSrcHi",
                                                                             "_calSrcLo_vs_aignd",
                                                                             "_calSrcMid_vs_aignd",
                                                                             "_calref_vs_aignd",
                                                                             "_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // The counter output list adds freqout after the four counters.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // The same dioLines and ports objects are passed for input and output.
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

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfpFunctions);

            // Add Do self-test
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);

            // CreateArray makes 24 High states, equal to 8 + 8 + 8 lines, so each line gets one
            // state. The count has to be kept in step with the tuples above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }

        #endregion
    }
}
