/*
 * Adds a PXI multifunction I/O module to the system-design catalog. The class attributes export
 * it, tag it with a license identifier through PartMetadata, and attach hardware-identifier and
 * hybrid-connector module metadata. Build creates the module process and sets 32 analog inputs,
 * four analog outputs, counters, 48 digital lines in three ports and six soft front panels on it.
 * It then adds diagnostic support, assigns tristate power-up states to the lines, and ends with
 * two accessory slots.
 */
using System.ComponentModel.Composition;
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
    /// Defines the MIVETEC6289-70B3 catalog item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(MIVETEC6289_70B3CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithHardwareIdentifierMetadata(0x0001, 0x1093, 0x70B3)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6289_70B3CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name of the hardware device or driver.
        /// </summary>
        private const string LocalName = "MIVETEC6289_70B3";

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
            // The three port names match the three GetLineNames tuples. Their counts 32+8+8 = 48
            // are also the length of the tristate array made for SetDigitalPowerUpStates, so one
            // cannot change without the other.
            string[] portNames = ["port0", "port1", "port2"];

            // The helper produces 32 analog input names from the count alone.
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Four _aoN_vs_aognd internal channels sit in this list, one for each output channel
            // ao0 to ao3 declared next, so the two lists must be edited together.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, ["_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2"
                , "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi"
                , "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"]);
            // Four analog output channels are declared here, matching the AnalogOutput entry in
            // the soft front panel list.
            builder.SetValue(process, DAQmxSymbols.AOChannels, ["ao0", "ao1", "ao2", "ao3"]);
            builder.SetValue(process, DAQmxSymbols.CIChannels, ["ctr0", "ctr1"]);
            // freqout is an output-only counter entry, so this list has three names where the
            // input counter list has two.
            builder.SetValue(process, DAQmxSymbols.COChannels, ["ctr0", "ctr1", "freqout"]);
            // The digital input and output settings receive the same lineNames and portNames
            // arrays, so both directions expose the same 48 lines and three ports.
            builder.SetValue(process, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(process, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // The six soft front panels correspond one-to-one with the six channel kinds set
            // above: analog in and out, counter in and out, and digital in and out.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, ["NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"]);

            // Inject the catalog item diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, true);

            // Set the default power-up states.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, process, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Add the accessories.
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Connector0 at index 0 accepts five accessory names, one more than Connector1 below.
            highLevelHelper.AddAccessorySlot(process, "Connector0", 0, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI"], LocalizedStrings.Connector0);
            // Connector1 at index 1 has its own localized label and omits TB Requires PXI VHDCI
            // from the accessories allowed on Connector0.
            highLevelHelper.AddAccessorySlot(process, "Connector1", 1, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"], LocalizedStrings.Connector1);
        }

        #endregion // Build
    }
}
