/*
 * Registers a PXIe multifunction I/O module in the system-design catalog with 32 analog inputs,
 * internal channels and two connectors. The attributes export the item with its hardware
 * identifier and module metadata, and Build fills it in through the builder. Build creates the
 * module item first and sets every later value on it: analog and internal channels, analog output,
 * counter and digital names, soft front panels, diagnostics and power-up states. It ends by adding
 * two accessory slots that share one accessory list.
 */
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The third identifier value equals the hex suffix in the class name and LocalName, and the
    /// fourth is its upper 16 bits (0x7434C4C4 &gt;&gt; 16 = 0x7434).
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareDetectionMetadata(HardwareDetection.Disabled)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7434C4C4, 0x7434)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NIPXIe6363_7434C4C4CatalogItem))]
    public class NIPXIe6363_7434C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Used by both Name and BuildPxieModule, which keeps the catalog name and the module's
        /// simple name the same.
        /// </summary>
        private const string LocalName = "NIPXIe6363_7434C4C4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // Type name of catalog item must match the XName pattern {URI}SimpleName, where the URI is the Modules catalog namespace and the same simple name is used
            // to extend the respective hardware family.
            // To simplify this, pass the simple name to this method
            var moduleCatalogItem = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Port 0 is 32 wide and ports 1 and 2 are 8 each, 48 in total, the count used for the
            // power-up states below.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPortNames = new[] {"port0", "port1", "port2"};

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));

            // Seventeen internal channel names, each pairing two signals with _vs_; the analog
            // output entries run ao0 to ao3 to match the four AOChannels below, and there are two
            // aisense entries (aisense and aisense2).
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd",
                "_ao1_vs_aognd",
                "_ao2_vs_aognd",
                "_ao3_vs_aognd",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi"
            });

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AOChannels, new[]
            {
                "ao0",
                "ao1",
                "ao2",
                "ao3"
            });

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.CIChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3"
            });

            // CO repeats the four input counters and adds freqout.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout"
            });

            // The same line and port arrays feed the input and the output symbols, so each line is
            // listed in both directions.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DOPorts, digitalPortNames);

            var supportedSFPs = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(moduleCatalogItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSFPs);

            builder.AddDiagnosticSupport(moduleCatalogItem, true);

            // 48 is 32+8+8 from digitalLineNames, giving one Tristate entry per line; it must
            // change whenever the port widths change.
            builder.SetDigitalPowerUpStates(moduleCatalogItem, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // One list shared by both connector slots, so the two slots accept the same four
            // accessories.
            var accessories = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };

            // Fetched once and used for both slots; indices 0 and 1 pair with Connector0 and
            // Connector1 and their localized labels.
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            helper.AddAccessorySlot(moduleCatalogItem, "Connector0", 0, accessories, Resources.LocalizedStrings.Connector0);
            helper.AddAccessorySlot(moduleCatalogItem, "Connector1", 1, accessories, Resources.LocalizedStrings.Connector1);
        }
    }
}
