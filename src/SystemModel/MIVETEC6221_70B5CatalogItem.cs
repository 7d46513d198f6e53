/*
 * Adds a PXI multifunction I/O module to the system-design catalog. The class attributes export it
 * and attach hardware-identifier and hybrid-connector module metadata, and Build fills the given
 * ICatalogItemBuilder. Build first creates the module process, then sets the analog, counter and
 * digital channel, line and port lists and the supported soft front panels on that process. It
 * then adds diagnostic support, assigns tristate power-up states to the digital lines, and finally
 * adds one accessory slot. The line and port arrays are built once and shared by the digital input
 * and output settings.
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
    /// Defines the MIVETEC6221-70B5 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6221_70B5CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithHardwareIdentifierMetadata(0x0001, 0x1093, 0x70B5)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6221_70B5CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name of the hardware device or driver.
        /// </summary>
        private const string LocalName = "MIVETEC6221_70B5";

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
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // There are three port names, one for each tuple passed to GetLineNames above. The
            // second values of those tuples add up to 8+8+8 = 24, which is the length later given
            // to CreateArray for the power-up states, so a change to a tuple needs that count
            // changed too.
            string[] portNames = ["port0", "port1", "port2"];

            // The sixteen analog input names come from the shared helper, not from a literal list.
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // The internal channels include _ao0_vs_aognd and _ao1_vs_aognd, which match the two
            // output channels set next, so these entries and the AO list change together.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, ["_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2"
                , "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd"
                , "_calref_vs_aignd", "_calref_vs_calSrcHi"]);
            // This module declares two analog output channels, and the AnalogOutput soft front
            // panel below goes with them.
            builder.SetValue(process, DAQmxSymbols.AOChannels, ["ao0", "ao1"]);
            builder.SetValue(process, DAQmxSymbols.CIChannels, ["ctr0", "ctr1"]);
            // The output counter list holds both counters plus freqout, one entry more than the
            // input counter list.
            builder.SetValue(process, DAQmxSymbols.COChannels, ["ctr0", "ctr1", "freqout"]);
            // The same lineNames and portNames arrays feed both the input and output settings, so
            // digital input and output list identical lines and ports.
            builder.SetValue(process, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(process, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // The six panels pair with the six channel kinds set above: analog in and out, counter
            // in and out, and digital in and out.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, ["NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"]);

            // Inject the catalog item diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, true);

            // Set the default power-up states.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, process, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Add the accessories.
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Only one connector slot is added, at index 0, with five accessory names and the
            // localized Connector0 label.
            highLevelHelper.AddAccessorySlot(process, "Connector0", 0, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI"], LocalizedStrings.Connector0);
        }

        #endregion // Build
    }
}
