/*
 * Adds a PXI multifunction I/O module to the system-design catalog. The class attributes export it
 * and attach hardware-identifier and hybrid-connector module metadata. Build creates the module
 * process and sets 32 analog inputs, four analog outputs, counters, 48 digital lines in three
 * ports and six soft front panels on it. It then adds diagnostic support and gives each line a
 * tristate power-up state. It ends by adding two accessory slots, whose accessory lists differ by
 * one entry.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Defines the MIVETEC6259-70B2 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6259_70B2CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithHardwareIdentifierMetadata(0x0001, 0x1093, 0x70B2)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6259_70B2CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name of the hardware device or driver.
        /// </summary>
        private const string LocalName = "MIVETEC6259_70B2";

        /// <summary>
        /// The QName of the hardware device or driver.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        #region Build

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create a process for the catalog item and add it to the builder.
            IProcess process = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Inject the capabilities for the catalog item.
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            // There is one port name per GetLineNames tuple. The tuple counts 32+8+8 = 48 equal
            // the length passed to CreateArray for the power-up states, so the two must stay in
            // step.
            string[] portNames = ["port0", "port1", "port2"];

            // Thirty-two analog input names come from the shared helper, twice the count in the
            // 16-input modules.
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // The internal channel list carries four _aoN_vs_aognd entries, one for each of ao0 to
            // ao3 set next, so adding or removing an output channel means editing both lists.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, ["_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2"
                , "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi"
                , "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"]);
            // Four analog output channels are declared, and they back the AnalogOutput soft front
            // panel listed below.
            builder.SetValue(process, DAQmxSymbols.AOChannels, ["ao0", "ao1", "ao2", "ao3"]);
            builder.SetValue(process, DAQmxSymbols.CIChannels, ["ctr0", "ctr1"]);
            // The output counter list adds freqout to the two counters that also appear as input
            // counters.
            builder.SetValue(process, DAQmxSymbols.COChannels, ["ctr0", "ctr1", "freqout"]);
            // One lineNames array and one portNames array serve both digital input and output, so
            // both directions report the same 48 lines and three ports.
            builder.SetValue(process, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(process, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // The six panels line up with the six channel kinds set above: analog in and out,
            // counter in and out, and digital in and out.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, ["NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"]);

            // Inject the catalog item diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, true);

            // Set the default power-up states.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, process, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Add the accessories.
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The first slot, Connector0 at index 0, offers five accessory names, including TB
            // Requires PXI VHDCI.
            highLevelHelper.AddAccessorySlot(process, "Connector0", 0, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI"], LocalizedStrings.Connector0);
            // The second slot, Connector1 at index 1, offers the same accessories as Connector0
            // except TB Requires PXI VHDCI, and uses its own localized label.
            highLevelHelper.AddAccessorySlot(process, "Connector1", 1, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"], LocalizedStrings.Connector1);
        }

        #endregion // Build
    }
}
