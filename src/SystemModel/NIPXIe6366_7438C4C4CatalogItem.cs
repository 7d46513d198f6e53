/*
 * Defines a multifunction PXIe module type for the system catalog. Build creates the module, works
 * out the digital line and port names once, and reuses them for input, output and power-up states.
 * It also sets analog input, analog output, counter input and counter output channel lists, six
 * soft front panel types, diagnostic support with true, and one accessory slot. All steps after
 * the first write to the module handle returned by BuildPxieModule.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Hardware;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The hex suffix in the class name and LocalName repeats the third identifier value, and the
    /// three must change together.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6366_7438C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7438C4C4, 0x7438)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6366_7438C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// Feeds both Name and the third argument of BuildPxieModule.
        /// </summary>
        private const string LocalName = "NIPXIe6366_7438C4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        /// <summary>
        /// The order matters only in that the module must exist before anything is attached to it.
        /// The shared lineNames array must exist before the digital and power-up calls.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Built with the X Series module kind rather than the signal-conditioning kind used by
            // the analog-only items.
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Three ports of 8 lines each, 24 lines in total. The literal 24 passed to CreateArray
            // below must equal this sum.
            int[] numberOfLinesPerPort = new int[] { 8, 8, 8 };
            // Each tuple pairs a port index with its line count, read from numberOfLinesPerPort so
            // the two stay in step.
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, numberOfLinesPerPort[0]), (1, numberOfLinesPerPort[1]), (2, numberOfLinesPerPort[2]));
            // String.Format yields "port0", "port1" and "port2", one name per entry in
            // numberOfLinesPerPort.
            string[] portNames = new string[] { String.Format("port{0}", 0), String.Format("port{0}", 1), String.Format("port{0}", 2) };

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // Analog Output support
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

            // CI support
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // CO support
            builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // Digital Input support
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            // The same lineNames and portNames arrays also go to the digital output symbols below,
            // so input and output expose identical names.
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);

            // Digital Output support
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            // Completes the digital output pair. It reuses the objects passed for digital input
            // rather than building new ones.
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            // Supported SFPs
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // One soft front panel type per channel family set above: analog input and output,
            // counter input and output, digital input and output.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Passes true, like the 4300 item and the 6368 item.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

            // Every line starts tristated. The count 24 is 8 + 8 + 8 from numberOfLinesPerPort, so
            // it matches the lineNames array passed alongside.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Add accessory port for 68-pin TB and SC, Base 68-pin BNC and Ext 68-pin BNC
            string[] supportedAccessories = new string[]
            {
                    "68-Pin TB",
                    "68-Pin SC",
                    "Base 68-Pin BNC",
                    "Extended 68-Pin BNC",
                    "TB Requires PXI VHDCI"
            };
            // All five accessories are offered for the single slot Connector0 at index 0.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>()
                .AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
        }
        #endregion
    }
}
