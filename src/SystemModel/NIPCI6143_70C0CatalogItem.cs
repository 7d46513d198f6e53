/*
 * Registers one catalog entry for a multifunction device and describes it as values on a single
 * root node. Build takes the module helper from the builder and creates the root. It then writes
 * channel, line, port and soft front panel lists onto that root with builder.SetValue, and finally
 * adds diagnostics, one accessory slot and the desktop slot connector. Each later step needs root,
 * so CreateRoot has to run first.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6143_70C0CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70C0)]
    [WithHardwareDetectionMetadata(HardwareDetection.NoHardwareDetection)]
    public class NIPCI6143_70C0CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
    {
        /// <summary>
        /// LocalName is a const, so it already holds its value here even though it is declared
        /// below; a static readonly string in its place would still be null when this initializer
        /// runs.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6143_70C0";
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = moduleHelper.CreateRoot(SSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // Each tuple is a port number and its line count; this device has only port 0 with 8
            // lines, which is why portNames holds a single entry.
            var digitalLineNameArray = CatalogItemUtilities.GetLineNames(new[]
            {
            (0,8)
            });
            var portNames = new[] { "port0"};

            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            builder.SetValue(root, DAQmxSymbols.CIChannels, new[] {
                "ctr0",
                "ctr1"}
                );

            // Counter outputs are the two counters plus freqout, one more than the inputs.
            builder.SetValue(root, DAQmxSymbols.COChannels, new[] {
                "ctr0",
                "ctr1",
                "freqout"}
                );

            builder.SetValue(root, DAQmxSymbols.DILines, digitalLineNameArray);
            builder.SetValue(root, DAQmxSymbols.DIPorts, portNames);

            builder.SetValue(root, DAQmxSymbols.DOLines, digitalLineNameArray);
            builder.SetValue(root, DAQmxSymbols.DOPorts, portNames);

            // No AnalogOutput panel is listed, in line with this root getting no AOChannels value.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                   new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                        "NationalInstruments.InstrumentFramework.CounterInput",
                        "NationalInstruments.InstrumentFramework.CounterOutput",
                        "NationalInstruments.InstrumentFramework.DigitalInput",
                        "NationalInstruments.InstrumentFramework.DigitalOutput"
                    });

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);

            moduleHelper.AddAccessorySlot(root, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
