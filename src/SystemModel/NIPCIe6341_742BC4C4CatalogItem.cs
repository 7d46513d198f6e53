/*
 * Defines a catalog item for one multifunction I/O device model. Its attributes register the type
 * for catalog export and hardware detection under fixed identifier values. Build asks the builder
 * for a module helper and creates a root element first, because every later step writes onto that
 * root. It then stores the analog, counter and digital channel names, the soft front panel types,
 * diagnostic support and one digital power-up state per line. It ends by adding a single accessory
 * slot and the desktop slot connector.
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
    /// Catalog Item for the TELRAVIK PCIe-6341.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6341_742BC4C4CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x742BC4C4, new[] { 0x742B })]
    public class NIPCIe6341_742BC4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// Name of element
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // A const, so the static Name field above can use it even though it is declared later. The
        // same string is passed to CreateRoot, so the element name and the root's local name
        // cannot drift apart.
        private const string LocalName = "NIPCIe6341_742BC4C4";

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later step uses this helper or the root it returns, so these two calls must
            // run before any SetValue.
            var moduleSystemModelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var baseElement = moduleSystemModelHelper.CreateRoot(
                XSeriesPCIeModuleKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // Three ports with 8, 8 and 8 lines, 24 in all. This one array is reused for input
            // lines, output lines and power-up states.
            var lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8),
                (1, 8),
                (2, 8));

            // Shared by the input and output port properties, so this list should stay in step
            // with the three port indexes passed to GetLineNames.
            var portNames = new[]
            {
                "port0",
                "port1",
                "port2"
            };
            // The regular analog inputs are requested by count (16). The internal channels below
            // are a separate, hand-written list.
            builder.SetValue(baseElement, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Thirteen internal channel names, stored exactly as written.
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
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
                });
            builder.SetValue(baseElement, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(baseElement, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter outputs list "freqout" in addition to the four counters that counter input
            // uses.
            builder.SetValue(baseElement, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Input and output receive the very same line and port arrays, so editing lineNames or
            // portNames changes both directions at once.
            builder.SetValue(baseElement, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(baseElement, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(baseElement, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(baseElement, DAQmxSymbols.DOPorts, portNames);

            // Each entry is a fully qualified instrument type name, one for each of six I/O kinds.
            // It is stored on the root as the supported soft front panels.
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

            // Builds 24 Tristate entries, matching 8+8+8 from GetLineNames. A change to those
            // counts needs the same change here.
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

            // Attaches a default DesktopSlotConnectorInfo as the module's connector. This is the
            // final step of Build.
            moduleSystemModelHelper.AddModuleConnector(baseElement, new DesktopSlotConnectorInfo());
        }
    }
}
