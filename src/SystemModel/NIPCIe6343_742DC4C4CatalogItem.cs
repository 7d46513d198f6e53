/*
 * Defines a catalog item for a larger variant of the device family. It has 32 analog inputs, four
 * analog outputs, a 32-line first digital port and two connectors. Its attributes register it for
 * export and hardware detection under its own identifier values. Build creates the root through
 * the module helper first, and all later steps write onto that root. It then sets channel, port
 * and line names, the soft front panel types, diagnostic support and 48 Tristate power-up states.
 * Finally it adds two accessory slots and the desktop slot connector.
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
    /// Catalog Item for the TELRAVIK PCIe-6343.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6343_742DC4C4CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x742DC4C4, new[] { 0x742D })]
    public class NIPCIe6343_742DC4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// Name of element
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // A const, so the static Name initializer can read it despite its later position. It is
        // also the local name given to CreateRoot.
        private const string LocalName = "NIPCIe6343_742DC4C4";

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper and the root it creates must exist before any property is set, because
            // every call below targets baseElement.
            var moduleSystemModelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var baseElement = moduleSystemModelHelper.CreateRoot(
                XSeriesPCIeModuleKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // The first port has 32 lines and the next two have 8 each, 48 in all. The array is
            // reused for input lines, output lines and power-up states.
            var lineNames = CatalogItemUtilities.GetLineNames(
                (0, 32),
                (1, 8),
                (2, 8));

            // Reused for both input and output ports. It lists one name for each of the three port
            // indexes used in GetLineNames.
            var portNames = new[]
            {
                "port0",
                "port1",
                "port2"
            };
            // Requests 32 regular analog inputs by count. The internal list below is independent
            // of this number.
            builder.SetValue(baseElement, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Sixteen internal channel names, stored as written. They include entries for all four
            // analog outputs and a second sense entry.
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
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
                });
            // Four analog outputs. The "_ao2" and "_ao3" internal entries above correspond to the
            // last two.
            builder.SetValue(baseElement, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(baseElement, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter outputs add "freqout" to the four counters shared with counter input.
            builder.SetValue(baseElement, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // The same lineNames and portNames arrays serve input and output, so one edit changes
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

            // The 48 Tristate entries equal 32+8+8 from GetLineNames, one per line. The two counts
            // must change together.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                baseElement,
                lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Add the accessory slots.
            var accessoryNames = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            // Both slots offer the same four accessory names from one shared array. Only the slot
            // name, the index (0 or 1) and the localized label differ.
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

            // Attaches a default DesktopSlotConnectorInfo after both accessory slots. This is the
            // last step of Build.
            moduleSystemModelHelper.AddModuleConnector(baseElement, new DesktopSlotConnectorInfo());
        }
    }
}
