/*
 * Exports the catalog description of a multifunction PXIe module. Build creates the module node,
 * then fills it with analog input, analog output, counter and digital channel names, six soft
 * front panels, diagnostic support, Tristate power-up states for its digital lines and four
 * accessory slots. One line-name array and one port array feed both the digital input and digital
 * output values, so the module exposes the same lines in both directions. The power-up state array
 * is sized to match those lines.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// SourceModel class ICatalogItemExport for NIPXIe6375_77A8C4C4CatalogItem
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6375_77A8C4C4CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 0x1093, 2007549124, 30632)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.None)]
    [NationalInstruments.SystemModel.WithModuleMetadata(typeof(Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIPXIe6375_77A8C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Feeds BuildPxieModule; the Name field below spells the same text as its own literal.
        /// </summary>
        private const string LocalName = "NIPXIe6375_77A8C4C4";
        /// <summary>Gets the XName for NIPXIe6375_77A8C4C4CatalogItem.</summary>
        public static readonly XName Name = XName.Get("NIPXIe6375_77A8C4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Port and line-count pairs: 8 + 8 + 8 gives 24 lines, the length later passed to
            // CreateArray for the power-up states, so changing a count here means changing that 24
            // too.
            var diLines = CatalogItemUtilities.GetLineNames( (0, 8), (1, 8), (2, 8) );
            var ports = new string[] { "port0", "port1", "port2" };
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(208));
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_aisense3", "_aignd_vs_aisense4", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output adds freqout to the four counters that counter input lists.
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            builder.SetValue(module, DAQmxSymbols.DILines, diLines);
            builder.SetValue(module, DAQmxSymbols.DIPorts, ports);
            // Reuses the same arrays as the DI values, so any edit to diLines or ports changes
            // both directions.
            builder.SetValue(module, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(module, DAQmxSymbols.DOPorts, ports);
            var swFrontPanelModules = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(module, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, swFrontPanelModules);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // Pairs each of the 24 lines with a Tristate entry; the array length has to track the
            // line total above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, diLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            var moduleHelper = builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();
            // Connector 0 takes four accessory kinds, while connectors 1 to 3 share a shorter
            // two-item list; each slot's name, index and label use the same number.
            moduleHelper.AddAccessorySlot(module, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, Resources.LocalizedStrings.Connector0);
            moduleHelper.AddAccessorySlot(module, "Connector1", 1, new[] { "68-Pin TB", "68-Pin Extended AI" }, Resources.LocalizedStrings.Connector1);
            moduleHelper.AddAccessorySlot(module, "Connector2", 2, new[] { "68-Pin TB", "68-Pin Extended AI" }, Resources.LocalizedStrings.Connector2);
            moduleHelper.AddAccessorySlot(module, "Connector3", 3, new[] { "68-Pin TB", "68-Pin Extended AI" }, Resources.LocalizedStrings.Connector3);
        }
    }
}
