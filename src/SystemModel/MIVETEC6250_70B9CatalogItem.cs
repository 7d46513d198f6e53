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
    /// Defines the MIVETEC6250-70B9 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6250_70B9CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithHardwareIdentifierMetadata(0x0001, 0x1093, 0x70B9)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6250_70B9CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name of the hardware device or driver.
        /// </summary>
        private const string LocalName = "MIVETEC6250_70B9";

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
            // Three ports of 8 lines each give 24 lines, matching the 24 power-up states set
            // below.
            string[] portNames = ["port0", "port1", "port2"];

            // Sixteen analog input channels are registered.
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // No _aoN entries appear here, consistent with this card registering no analog output
            // channels.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, ["_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2"
                , "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"]);
            // No AOChannels value is set for this card; the counter channels follow directly after
            // the analog inputs.
            builder.SetValue(process, DAQmxSymbols.CIChannels, ["ctr0", "ctr1"]);
            builder.SetValue(process, DAQmxSymbols.COChannels, ["ctr0", "ctr1", "freqout"]);
            // The same line array backs both input and output, so the two line lists never differ.
            builder.SetValue(process, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(process, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // The analog output front panel is absent, in step with the missing analog output
            // channels.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, ["NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"]);

            // Inject the catalog item diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, true);

            // Set the default power-up states.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, process, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Add the accessories.
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Only one accessory slot is added, Connector0 at index 0.
            highLevelHelper.AddAccessorySlot(process, "Connector0", 0, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI"], LocalizedStrings.Connector0);
        }

        #endregion // Build
    }
}
