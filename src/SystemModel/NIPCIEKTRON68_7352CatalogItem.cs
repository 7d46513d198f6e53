/*
 * Builds the catalog description of one MSeries PCI device for the system designer. Build gets the
 * module helper from the builder and creates the root process. It then attaches the analog,
 * counter and digital name lists, the soft front panel list, diagnostic support, power-up states,
 * one accessory slot and a desktop slot connector to that root. Every call after CreateRoot needs
 * the returned root, so root creation has to stay first. Name works in its static initializer
 * because LocalName is a const; as a later-declared static readonly field it would still be null
 * at that point.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.SourceModel;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The export carries a private access modifier, while the digital-only items in this document
    /// export with the default. The attributes also tie the item to a PCI hardware identifier and
    /// mark hardware detection as not supported.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIEKTRON68_7352CatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(NationalInstruments.SystemModel.HardwareIdDevKind.PCICarrierDeviceId, 4243, 29522)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotSupported)]
    public class NIPCIEKTRON68_7352CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// The name of this component.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The name of this component without its namespace.
        /// </summary>
        private const string LocalName = "NIPCIEKTRON68_7352";

        /// Declaring DAQmx system items
        /// <summary>
        /// Builds the system item created by this component.
        /// </summary>
        /// <param name="builder"> Factory which is provided by the framework.  The builder may not build entities outside the transaction scope of this method. </param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper comes from the builder, so root creation, the accessory slot and the
            // module connector are all made through the same builder whose transaction scope the
            // parameter documentation limits entities to.
            NationalInstruments.SystemModel.IModuleHighLevelHelper moduleHelper =
                builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();

            // The module kind name matches the ICatalogItemExport type argument, and LocalName
            // gives the item its name; the returned root is the target of every later SetValue and
            // helper call.
            IProcess root = moduleHelper.CreateRoot(MSeriesPCIModuleKind.Name,
                                                              LocalizedStrings.Device,
                                                              LocalName, null, 1);

            // One array serves as the input line list, the output line list and the key list for
            // power-up states, so editing these pairs changes all three together.
            string[] dioLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // The three port names correspond to the three pairs above, whose first values are 0,
            // 1 and 2.
            string[] dioPorts = { "port0", "port1", "port2" };

            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            // These fifteen internal channel names are stored verbatim, and the 7307 item in this
            // document sets the identical list, so the two stay alike only if they are edited
            // together.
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

            // The two output names match the _ao0 and _ao1 entries in the internal channel list
            // above.
            builder.SetValue(root, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });

            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });

            // Counter output lists freqout in addition to the two counters given for counter
            // input, so these two arrays differ by that one entry.
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });

            // Input and output receive the same line and port arrays, so the same names are listed
            // in both directions.
            builder.SetValue(root, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(root, DAQmxSymbols.DIPorts, dioPorts);
            builder.SetValue(root, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(root, DAQmxSymbols.DOPorts, dioPorts);

            // The soft front panel identifiers are full type names kept as strings; the six
            // entries match the six channel groups set above.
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

            // This item passes true here, while the digital-only items pass false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);

            // Every line starts as Tristate, and the state array is sized from dioLines.Length so
            // that each line name gets one entry.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, dioLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, dioLines.Length));

            // The slot is named Connector0 with index 0 and a localized label, and the list offers
            // four 68-pin accessory names for it.
            string connector0 = "Connector0";
            //Connector0 attributes
            moduleHelper.AddAccessorySlot(
                            root,
                            connector0,
                            0,
                            new List<string>()
                            {
                                   "68-Pin TB",
                                   "68-Pin SC",
                                   "Base 68-Pin BNC",
                                   "Extended 68-Pin BNC",
                            },
                            LocalizedStrings.Connector0);


            // The desktop slot connector is added last, on the same root as the accessory slot.
            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
