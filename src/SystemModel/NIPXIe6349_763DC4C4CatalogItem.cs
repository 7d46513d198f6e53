/*
 * Builds the catalog entry for a multifunction PXIe module of the X Series kind. Build creates the
 * instance, then sets 32 analog input names, two analog output names, counter input and counter
 * output names, and digital line and port names for both directions. After that it sets six soft
 * front panels and diagnostic support, fills in a Tristate power-up state for every digital line,
 * and adds two accessory slots. The digitalLines array built at the start feeds both the digital
 * channel values and the power-up states, so its length and the count given to CreateArray have to
 * agree.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DataManagement;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The hardware identifier's second value 0x763DC4C4 matches the LocalName suffix, and its
    /// array holds the upper 16 bits 0x763D.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6349_763DC4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x763DC4C4, new int[] { 0x763D })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6349_763DC4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6349_763DC4C4";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Each tuple pairs a port number with a line count, so ports 0, 1 and 2 add 8 lines
            // each, giving 3 × 8 = 24 in all, the size used for the power-up array below.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPorts = new string[] { "port0", "port1", "port2" };


            builder.SetValue(instance, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(instance, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });

            builder.SetValue(instance, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output lists the four counters plus freqout, which makes five entries
            // against four for counter input.
            builder.SetValue(instance, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // Input and output receive the same array objects for lines and ports, so any later
            // change to either array shows up under both symbols.
            builder.SetValue(instance, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(instance, DAQmxSymbols.DIPorts, digitalPorts);
            builder.SetValue(instance, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(instance, DAQmxSymbols.DOPorts, digitalPorts);

            var panels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput",
                                "NationalInstruments.InstrumentFramework.AnalogOutput",
                                "NationalInstruments.InstrumentFramework.CounterInput",
                                "NationalInstruments.InstrumentFramework.CounterOutput",
                                "NationalInstruments.InstrumentFramework.DigitalInput",
                                "NationalInstruments.InstrumentFramework.DigitalOutput" };

            builder.SetValue(instance, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, true);

            // The count of 24 Tristate entries gives one entry per digital line from the three
            // 8-line ports, and it must be changed together with the GetLineNames arguments above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, instance, digitalLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // Slot indices 0 and 1 are given in order, and each slot lists the accessory names
            // offered on it. Connector0 offers four names and Connector1 offers two.
            helper.AddAccessorySlot(instance, "Connector0", 0, new string[]{
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC"
            }, LocalizedStrings.Connector0);

            helper.AddAccessorySlot(instance, "Connector1", 1, new string[]{
                "68-Pin TB",
                "68-Pin Extended AI"
            }, LocalizedStrings.Connector1);
        }
    }
}
