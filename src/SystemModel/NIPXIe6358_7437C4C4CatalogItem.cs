/*
 * Registers a PXIe multifunction I/O module in the system-design catalog with two connectors. The
 * attributes export the item with its hardware identifier and module metadata, and Build fills it
 * in through the builder. Build creates the module item first, then sets analog, counter and
 * digital channel names, soft front panels, diagnostics and power-up states on it. It ends by
 * adding two accessory slots that share one list of accessories.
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
    /// The third identifier value matches the hex suffix in the class name and LocalName, and the
    /// fourth is its upper 16 bits (0x7437C4C4 &gt;&gt; 16 = 0x7437).
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareDetectionMetadata(HardwareDetection.Disabled)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7437C4C4, 0x7437)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NIPXIe6358_7437C4C4CatalogItem))]
    public class NIPXIe6358_7437C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Used for both Name and BuildPxieModule, which keeps the catalog name and the module's
        /// simple name identical.
        /// </summary>
        private const string LocalName = "NIPXIe6358_7437C4C4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // Type name of catalog item must match the XName pattern {URI}SimpleName, where the URI is the Modules catalog namespace and the same simple name is used
            // to extend the respective hardware family.
            // To simplify this, pass the simple name to this method
            var moduleCatalogItem = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Port 0 is given 32 here against 8 for ports 1 and 2, for a total of 32+8+8 = 48, the
            // count used for the power-up states below.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPortNames = new[] {"port0", "port1", "port2"};

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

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

            // CO lists the four counters from CI plus freqout.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout"
            });

            // Input and output share the same line and port arrays, so each line is listed for
            // both directions.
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

            // 48 equals the total from digitalLineNames, giving one Tristate entry per line; it
            // must be updated together with the port widths.
            builder.SetDigitalPowerUpStates(moduleCatalogItem, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Shared by both connector slots below, so each slot accepts the same four accessory
            // names.
            var accessories = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };

            // The helper is fetched once and used for both slots; the slot indices 0 and 1 pair
            // with the names Connector0 and Connector1 and their localized labels.
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            helper.AddAccessorySlot(moduleCatalogItem, "Connector0", 0, accessories, Resources.LocalizedStrings.Connector0);
            helper.AddAccessorySlot(moduleCatalogItem, "Connector1", 1, accessories, Resources.LocalizedStrings.Connector1);
        }
    }
}
