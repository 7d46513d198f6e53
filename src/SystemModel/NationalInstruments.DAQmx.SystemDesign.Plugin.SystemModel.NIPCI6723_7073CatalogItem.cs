/*
 * Describes an analog-output PCI device to the catalog builder. Build creates the root node and
 * records analog output names generated from a count of 32, two counter inputs, three counter
 * outputs, and one digital port used for both directions. It then adds the matching soft front
 * panels and diagnostics, two accessory slots with different accessory lists, and a desktop slot
 * connector. Unlike the digital-only items, it sets no digital power-up states.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6723_7073CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28787)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.SystemScan)]
    public class NIPCI6723_7073CatalogItem
 : NationalInstruments.SourceModel.ICatalogItemExport<AOSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6723_7073";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NIPCI6723_7073", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleBuilderHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var device = moduleBuilderHelper.CreateRoot(AOSeriesPCIModuleKind.Name, LocalizedStrings.AnalogOutputDevice, LocalName, null, 1);
            // A single tuple for port0. The same line array is set as both the input and the
            // output lines.
            var digitalPortLineNames = CatalogItemUtilities.GetLineNames((0, 8));
            var digitalPortNames = new[] { "port0" };
            builder.SetValue(device, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(32));
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // The counter output list has one more entry than the input list, freqout, so each
            // list is given its own array instead of sharing one.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Diagnostics are added with true, as in the multifunction item, while the
            // digital-only items pass false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            //Accessories
            string[] accessories = new[]
              {
                "68-Pin TB",
                 "Base 68-Pin BNC"
              };
            moduleBuilderHelper.AddAccessorySlot(device, "Connector0", 0, accessories, LocalizedStrings.Connector0);
            // Connector1 gets its own list, which shares only the terminal block entry with
            // Connector0. So, unlike the multifunction item, the two slots cannot reuse one array.
            string[] accessories2 = new[]
             {
               "68-Pin TB",
                 "68-Pin Extended AI"
           };
            moduleBuilderHelper.AddAccessorySlot(device, "Connector1", 1, accessories2, LocalizedStrings.Connector1);
            moduleBuilderHelper.AddModuleConnector(device, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
