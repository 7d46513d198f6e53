/*
 * Exports the catalog description of a PXIe analog output module with 64 output channels. Build
 * creates the module node, then attaches internal channels, counter and digital line names, five
 * soft front panels, diagnostic support, Tristate power-up states and two accessory slots to it.
 * The digital line and port arrays serve both the input and output settings, and both slots share
 * one accessory list.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// SourceModel class ICatalogItemExport for NIPXIe6739_77CBC4C4CatalogItem
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6739_77CBC4C4CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 0x1093, 2009842884, 30667)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.None)]
    [NationalInstruments.SystemModel.WithModuleMetadata(typeof(Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIPXIe6739_77CBC4C4CatalogItem : ICatalogItemExport<AOSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Supplies the local name for BuildPxieModule; the XName in Name is built from its own
        /// copy of this text.
        /// </summary>
        private const string LocalName = "NIPXIe6739_77CBC4C4";
        /// <summary>Gets the XName for NIPXIe6739_77CBC4C4CatalogItem.</summary>
        public static readonly XName Name = XName.Get("NIPXIe6739_77CBC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(AOSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIAnalogOutputModule, LocalName);
            // Port 0 has 4 lines and ports 1 and 2 have 8 each, 20 in total, which is the length
            // of the power-up array built below.
            var doLines = CatalogItemUtilities.GetLineNames( (0, 4), (1, 8), (2, 8) );
            var ports = new string[] { "port0", "port1", "port2" };
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_aignd_vs_aignd", "_aignd_vs_calSrcHi", "_ao0_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            // This is twice the count passed by the 32-channel analog output item; apart from the
            // line counts and the second slot, the rest of Build mirrors that item.
            builder.SetValue(module, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(64));
            builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            builder.SetValue(module, DAQmxSymbols.DILines, doLines);
            builder.SetValue(module, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(module, DAQmxSymbols.DOLines, doLines);
            builder.SetValue(module, DAQmxSymbols.DOPorts, ports);
            var swFrontPanelModules = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(module, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, swFrontPanelModules);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // Twenty Tristate entries, one per line from doLines; a change to the line counts
            // needs a matching change here.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, doLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 20));
            // One array instance is passed to both slots, so editing it changes the accessories
            // allowed on each.
            var accessoryConnectors = new string[] { "68-Pin TB" };
            var moduleHelper = builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();
            moduleHelper.AddAccessorySlot(module, "Connector0", 0, accessoryConnectors, Resources.LocalizedStrings.Connector0);
            moduleHelper.AddAccessorySlot(module, "Connector1", 1, accessoryConnectors, Resources.LocalizedStrings.Connector1);
        }
    }
}
