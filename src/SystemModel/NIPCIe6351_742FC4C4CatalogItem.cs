/*
 * Defines a catalog item for a device with 16 analog inputs, two analog outputs and three 8-line
 * digital ports. Its attributes register the type for catalog export and hardware detection under
 * its own identifier values. Build creates the root through the module helper, then stores every
 * property on that root. Those properties are the channel and port names, the soft front panel
 * types, diagnostic support and 24 Tristate power-up states. It finishes with one accessory slot
 * and the desktop slot connector.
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
    /// Catalog Item for the TELRAVIK PCIe-6351.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6351_742FC4C4CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x742FC4C4, new[] { 0x742F })]
    public class NIPCIe6351_742FC4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// Name of element
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // A const, so the static Name field can use it before its textual declaration. It is also
        // the local name passed to CreateRoot.
        private const string LocalName = "NIPCIe6351_742FC4C4";

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Obtained first because CreateRoot, AddAccessorySlot and AddModuleConnector all go
            // through this helper.
            var moduleSystemModelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var baseElement = moduleSystemModelHelper.CreateRoot(
                XSeriesPCIeModuleKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // Ports 0, 1 and 2 with 8 lines each, 24 lines total. The array is reused for input
            // lines, output lines and power-up states.
            var lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8),
                (1, 8),
                (2, 8));

            // One name for each port index used above. The same array is set for both input and
            // output ports.
            var portNames = new[]
            {
                "port0",
                "port1",
                "port2"
            };
            // Requests 16 regular analog inputs by count. The internal channels that follow are
            // listed separately.
            builder.SetValue(baseElement, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Fourteen internal channel names, stored verbatim, including a "_calSrcLo" entry.
            builder.SetValue(baseElement, DAQmxSymbols.AIInternalChannels, new[]
                {
                    "_ai0_vs_calSrcHi", 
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
                    "_calref_vs_calSrcHi"
                });
            builder.SetValue(baseElement, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            // Counter input gets four counters. Counter output below gets the same four plus
            // "freqout".
            builder.SetValue(baseElement, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            builder.SetValue(baseElement, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Input and output share one lineNames and one portNames array, so an edit to either
            // changes both.
            builder.SetValue(baseElement, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(baseElement, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(baseElement, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(baseElement, DAQmxSymbols.DOPorts, portNames);

            // Six fully qualified instrument type names, stored as the soft front panel types this
            // device supports.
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

            // Creates 24 Tristate states, equal to 8+8+8 from GetLineNames. Keep this count equal
            // to that sum when ports change.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                baseElement,
                lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Add the accessory slot(s).
            moduleSystemModelHelper.AddAccessorySlot(
                baseElement,
                "Connector0",
                0,
                new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" },
                LocalizedStrings.Connector0);

            // Attaches a default DesktopSlotConnectorInfo once the accessory slot exists. This
            // closes out Build.
            moduleSystemModelHelper.AddModuleConnector(baseElement, new DesktopSlotConnectorInfo());
        }
    }
}
