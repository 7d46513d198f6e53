/*
 * Builds the catalog entry for an analog output PCI module. Build creates a root of the AO module
 * kind, names 16 analog outputs and one 8-line digital group on port0, and sets the analog output
 * and digital soft front panels and diagnostic support. It then gives all 16 outputs a power-up
 * state and sets the output voltage range to -10.24 to 10.24, before adding a connector accessory
 * slot and a desktop slot connector. The analogOutputs array created early is reused for the
 * power-up states, so both refer to the same channels.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Sockets;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog export, default detection metadata and the hardware identifier numbers for this
    /// item; with LocalName, these distinguish it from the other entries.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6703_2C90CatalogItem))]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(1, 4243, 11408)] 
    public class NIPCI6703_2C90CatalogItem : ICatalogItemExport<AOSeriesPCIModuleKind>
    {
        /// <summary>
        /// Qualified XML name from LocalName; referring to the const declared after it is fine
        /// because consts are fixed at compile time.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6703_2C90";
        #region ICatalogItemExport

        /// <summary>
        /// Returns nothing; the item is described entirely by the values written on the root.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // get helper
            IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // create root
            IProcess root = helper.CreateRoot(AOSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.AnalogOutputDevice, LocalName);

            // prep values
            string[] analogOutputs = CatalogItemUtilities.GetAnalogOutputNames(16);
            // The 16 passed to GetAnalogOutputNames matches the length 16 of every CreateArray
            // call in the power-up setup below, so there is one value for each output; the two
            // counts change together.
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // One port, shared as a single array by DIPorts and DOPorts.
            string[] ports = new string[]{"port0"};

            // decorate root
            builder.SetValue(root, DAQmxSymbols.AOChannels, analogOutputs);
            // Digital input and output lines share lineNames, so both directions list the same
            // lines.
            builder.SetValue(root, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(root, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DOPorts, ports);

            // soft front panel
            string[] supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
            // Three panel kinds, one for each channel kind set above (AO, DI, DO); there are no
            // analog input or counter channels here.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // static analog output initial states
            CatalogItemUtilities.SetStaticAOStates(builder, root, analogOutputs,
                CatalogItemUtilities.CreateArray(0.0, 16),
                CatalogItemUtilities.CreateArray(StaticAoPowerUpStatesEnum.Voltage, 16),
                CatalogItemUtilities.CreateArray(2, 16));

            // analog output range
            CatalogItemUtilities.SetStaticAOVoltageRange(builder, root, -10.24, 10.24);

            // accessory slot
            helper.AddAccessorySlot(root, "Connector0", 0, new[]{"68-Pin TB"}, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            // add downlink connector
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }

        #endregion ICatalogItemExport
    }
}
