/*
 * Registers a PXIe multifunction I/O module in the system-design catalog and describes what it
 * offers. The class attributes export the item and attach hardware identifier and module metadata,
 * and the catalog then calls Build with a builder. Build creates the module item first and sets
 * every later value on that one item: channel names, soft front panels, diagnostics, digital
 * power-up states and one accessory connector slot.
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
    /// In the hardware identifier metadata, the third value is the hex suffix used in the class
    /// name and LocalName, and the fourth is its upper 16 bits (0x7436C4C4 &gt;&gt; 16 = 0x7436),
    /// so keep all three in step when copying this class.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareDetectionMetadata(HardwareDetection.Disabled)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7436C4C4, 0x7436)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NIPXIe6356_7436C4C4CatalogItem))]
    public class NIPXIe6356_7436C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Shared by Name and the BuildPxieModule call, so the catalog name and the module's simple
        /// name stay the same.
        /// </summary>
        private const string LocalName = "NIPXIe6356_7436C4C4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            // Type name of catalog item must match the XName pattern {URI}SimpleName, where the URI is the Modules catalog namespace and the same simple name is used
            // to extend the respective hardware family.
            // To simplify this, pass the simple name to this method
            var moduleCatalogItem = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Built once and reused for DI, DO and the power-up states, so all three list the same
            // lines; the second values (8, 8, 8) add up to 24.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPortNames = new[] {"port0", "port1", "port2"};

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AOChannels, new[]
            {
                "ao0",
                "ao1"
            });

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.CIChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3"
            });

            // Output counters repeat ctr0 to ctr3 from the input list and add freqout, giving five
            // entries against four.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout"
            });

            // The same arrays go to the input and the output symbols, so every listed line and
            // port appears in both directions.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DIPorts, digitalPortNames);

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DOPorts, digitalPortNames);

            // One panel for each channel kind set above: analog, counter and digital, each as
            // input and as output.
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

            // 24 is 8+8+8 from digitalLineNames, giving one Tristate entry per listed line; change
            // it whenever the port widths change.
            builder.SetDigitalPowerUpStates(moduleCatalogItem, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Adds a single connector slot at index 0 that accepts any of the five accessory names
            // listed.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(
               moduleCatalogItem,
               "Connector0",
               0,
               new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" },
               Resources.LocalizedStrings.Connector0);
        }
    }
}
