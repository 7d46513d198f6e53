/*
 * Builds the catalog description of a smaller MSeries PCI device. It follows the same sequence as
 * the 7352 item: helper, root, channel name lists, digital lines and ports, soft front panels,
 * diagnostics, power-up states, an accessory slot and a desktop connector. The device differs in
 * its digital layout and in its single 37-pin accessory option. CreateRoot must run before the
 * other calls because they all write to its root. Name depends on LocalName being a const, which
 * is what lets the earlier static initializer read it.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.SourceModel;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The export is private, and hardware detection is not supported; the identifier attribute
    /// binds the item to one PCI device id.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIEKTRON_7307CatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(NationalInstruments.SystemModel.HardwareIdDevKind.PCICarrierDeviceId, 4243, 29447)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotSupported)]
    public class NIPCIEKTRON_7307CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// The name of this component.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The name of this component without its namespace.
        /// </summary>
        private const string LocalName = "NIPCIEKTRON_7307";

        /// Declaring DAQmx system items
        /// <summary>
        /// Builds the system item created by this component.
        /// </summary>
        /// <param name="builder"> Factory which is provided by the framework.  The builder may not build entities outside the transaction scope of this method. </param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is taken from the builder so that its root, slot and connector entities
            // stay within the builder's transaction.
            NationalInstruments.SystemModel.IModuleHighLevelHelper moduleHelper =
                builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();

            // The module kind name matches the ICatalogItemExport type argument; every later call
            // writes to the returned root.
            IProcess root = moduleHelper.CreateRoot(MSeriesPCIModuleKind.Name,
                                                              LocalizedStrings.Device,
                                                              LocalName, null, 1);

            // Only two pairs are given here, with first values 0 and 1. This array is reused for
            // input lines, output lines and power-up states.
            string[] dioLines = CatalogItemUtilities.GetLineNames((0, 2), (1, 8));
            // The two port names pair with the two line groups above.
            string[] dioPorts = { "port0", "port1" };

            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            // This list is identical to the one in the 7352 item, so an edit to one leaves the
            // other unchanged.
            string[] aiInternalChannels =
                {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd",
                "_ao1_vs_aognd",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
                };

            builder.SetValue(root, DAQmxSymbols.AIInternalChannels, aiInternalChannels);

            // The output names agree with the _ao0 and _ao1 internal entries.
            builder.SetValue(root, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });

            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });

            // freqout appears only for counter output, not counter input.
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });

            // Input and output share both arrays, so the same line and port names are listed for
            // each direction.
            builder.SetValue(root, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(root, DAQmxSymbols.DIPorts, dioPorts);
            builder.SetValue(root, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(root, DAQmxSymbols.DOPorts, dioPorts);

            // The six panel type names cover the analog, counter and digital groups set above.
            string[] softfrontpanels =
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(root, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontpanels);

            // The flag is true for both MSeries items and false for the digital-only ones.
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);

            // Each line gets one Tristate entry, because the array length comes from
            // dioLines.Length.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, dioLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, dioLines.Length));

            // Connector0 at index 0 offers a single 37-pin accessory name, unlike the four 68-pin
            // choices of the 7352 item.
            string connector0 = "Connector0";
            //Connector0 attributes
            moduleHelper.AddAccessorySlot(
                            root,
                            connector0,
                            0,
                            new List<string>()
                            {
                                   "37-Pin TB",
                            },
                            LocalizedStrings.Connector0);

            // The connector is added last, to the same root.
            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
