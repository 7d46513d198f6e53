/*
 * Defines a larger multifunction PXIe module type, built like the 6366 item but with a 32-line
 * first port, 16 analog inputs, four analog outputs and two connectors. Build creates the module
 * and derives line and port names once. It then shares those names between digital input, digital
 * output and the power-up states, and sets the remaining channel lists, soft front panels and
 * diagnostics. One accessory list serves both slots, and every step uses the handle returned by
 * BuildPxieModule.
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
    /// The third identifier value and the hex suffix in the class name and LocalName must stay
    /// identical.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6368_7439C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7439C4C4, 0x7439)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6368_7439C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// Used for both Name and the module built in Build.
        /// </summary>
        private const string LocalName = "NIPXIe6368_7439C4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        /// <summary>
        /// The module must be built first. The lineNames array must be built before the digital and
        /// power-up calls that share it.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Uses the X Series module kind, the same as the 6366 item.
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Port 0 has 32 lines and ports 1 and 2 have 8 each, 48 lines in total. That total
            // must match the 48 passed to CreateArray below.
            int[] numberOfLinesPerPort = new int[] { 32, 8, 8 };
            // Each tuple is a port index with its line count from numberOfLinesPerPort, so a count
            // changed there flows into the names.
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, numberOfLinesPerPort[0]), (1, numberOfLinesPerPort[1]), (2, numberOfLinesPerPort[2]));
            // String.Format produces "port0" to "port2", one per port counted above.
            string[] portNames = new string[] { String.Format("port{0}", 0), String.Format("port{0}", 1), String.Format("port{0}", 2) };

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            // Analog Output support
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });

            // CI support
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // CO support
            builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // Digital Input support
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            // The same arrays are reused for digital output below, so input and output share line
            // and port names.
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);

            // Digital Output support
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            // Reuses the digital input objects for output.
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
            // Lists one soft front panel type for each channel family configured above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Passes true, matching the 6366 item.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

            // Every line powers up tristated. 48 equals 32 + 8 + 8 from numberOfLinesPerPort, so
            // the state array lines up with lineNames.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // The four accessories are listed once and shared by both connectors.
            string[] supportedAccessories = new string[]
            {
                    "68-Pin TB",
                    "68-Pin SC",
                    "Base 68-Pin BNC",
                    "Extended 68-Pin BNC",
            };
            // The helper is fetched once and reused for both slots.
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            helper.AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
            // The second slot uses index 1 and its own localized label, and the accessory list is
            // the same as for Connector0.
            helper.AddAccessorySlot(module, "Connector1", 1, supportedAccessories, LocalizedStrings.Connector1);
        }
        #endregion
    }
}
