/*
 * Exports the catalog description of a PXIe analog output module. Build creates the module node,
 * then sets 32 analog output channel names, internal channels, counter and digital line names,
 * five soft front panels, diagnostic support, digital power-up states and one accessory slot. The
 * digital input and output values share the same line and port arrays, and the power-up array
 * length is tied to the line total.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// SourceModel class ICatalogItemExport for NIPXIe6738_77CAC4C4CatalogItem
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6738_77CAC4C4CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 0x1093, 2009777348, 30666)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.None)]
    [NationalInstruments.SystemModel.WithModuleMetadata(typeof(Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIPXIe6738_77CAC4C4CatalogItem : ICatalogItemExport<AOSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Local name handed to BuildPxieModule; Name repeats the text as a separate literal.
        /// </summary>
        private const string LocalName = "NIPXIe6738_77CAC4C4";
        /// <summary>Gets the XName for NIPXIe6738_77CAC4C4CatalogItem.</summary>
        public static readonly XName Name = XName.Get("NIPXIe6738_77CAC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(AOSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIAnalogOutputModule, LocalName);
            // Pairs of port and line count: 2 + 8 = 10 lines, matching the 10 power-up entries
            // created below.
            var doLines = CatalogItemUtilities.GetLineNames( (0, 2), (1, 8) );
            var ports = new string[] { "port0", "port1" };
            // Only internal channels are set here, with no visible AI channels, unlike the analog
            // input and multifunction items.
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_aignd_vs_aignd", "_aignd_vs_calSrcHi", "_ao0_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(module, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(32));
            builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter input and output list the same four counters, with no extra frequency output
            // entry.
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            builder.SetValue(module, DAQmxSymbols.DILines, doLines);
            builder.SetValue(module, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(module, DAQmxSymbols.DOLines, doLines);
            builder.SetValue(module, DAQmxSymbols.DOPorts, ports);
            var swFrontPanelModules = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(module, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, swFrontPanelModules);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // The 10 here equals the line total from GetLineNames above; update both when the line
            // counts change.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, doLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 10));

            // Adds only one slot, index 0, and it accepts just the 68-Pin TB accessory.
            builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>().
            AddAccessorySlot(module, "Connector0", 0, new[] { "68-Pin TB" }, Resources.LocalizedStrings.Connector0);
        }
    }
}
