/*
 * Defines a catalog item for a device with 32 analog inputs, four analog outputs, a 32-line first
 * digital port and two connectors. Its attributes register it for export and hardware detection
 * under its own identifier values. Build must create the root through the module helper before
 * anything else, because every later call writes to that element. It then stores channel, port and
 * line names, the soft front panel types, diagnostic support and 48 Tristate power-up states. It
 * ends with two accessory slots and the desktop slot connector.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog Item for the TELRAVIK PCIe-6353.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6353_7431C4C4CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7431C4C4, new[] { 0x7431 })]
    public class NIPCIe6353_7431C4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// Name of element
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // A const, so the static Name initializer can use it even though it comes later. It is
        // also the local name handed to CreateRoot, so both refer to the same string.
        private const string LocalName = "NIPCIe6353_7431C4C4";

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper and the root it returns are prerequisites for every SetValue and slot
            // call that follows.
            var moduleSystemModelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var baseElement = moduleSystemModelHelper.CreateRoot(
                XSeriesPCIeModuleKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // Port 0 has 32 lines and ports 1 and 2 have 8 each, 48 in all. The array feeds input
            // lines, output lines and power-up states.
            var lineNames = CatalogItemUtilities.GetLineNames(
                (0, 32),
                (1, 8),
                (2, 8));

            // Serves both the input and output port properties. It holds one entry for each of the
            // three port indexes passed to GetLineNames.
            var portNames = new[]
            {
                "port0",
                "port1",
                "port2"
            };
            // Requests 32 regular analog inputs by count, separate from the internal list below.
            builder.SetValue(baseElement, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Seventeen internal channel names, stored as written. They include the four analog
            // output entries, the second sense entry and the "_calSrcLo" entry.
            builder.SetValue(baseElement, DAQmxSymbols.AIInternalChannels, new[]
                {
                    "_ai0_vs_calSrcHi", 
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
                    "_calSrcLo_vs_aignd",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
                });
            // Four analog outputs, matching the four "_ao…_vs_aognd" internal entries above.
            builder.SetValue(baseElement, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(baseElement, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter outputs add "freqout" to the four counters that counter input also lists.
            builder.SetValue(baseElement, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Input and output point at the same two arrays, so lines and ports stay identical in
            // both directions.
            builder.SetValue(baseElement, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(baseElement, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(baseElement, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(baseElement, DAQmxSymbols.DOPorts, portNames);

            // Six fully qualified instrument type names stored as the supported soft front panels.
            var softFrontPanelSupportedInstrumentTypeNames = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput", 
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(
                baseElement,
                SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                softFrontPanelSupportedInstrumentTypeNames);

            CatalogItemUtilities.AddDiagnosticSupport(builder, baseElement, true);

            // 48 Tristate entries, one for each of the 32+8+8 lines from GetLineNames. Keep both
            // counts in step.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                baseElement,
                lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Add the accessory slots.
            var accessoryNames = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            // Both slots use the one accessoryNames array. They differ only in slot name, index (0
            // or 1) and localized label.
            moduleSystemModelHelper.AddAccessorySlot(
                baseElement,
                "Connector0",
                0,
                accessoryNames,
                LocalizedStrings.Connector0);
            moduleSystemModelHelper.AddAccessorySlot(
                baseElement,
                "Connector1",
                1,
                accessoryNames,
                LocalizedStrings.Connector1);

            // Attaches a default DesktopSlotConnectorInfo after both slots are in place. This is
            // the final step of Build.
            moduleSystemModelHelper.AddModuleConnector(baseElement, new DesktopSlotConnectorInfo());
        }
    }
}
