/*
 * Registers an analog output catalog item whose Build creates one module resource and sets output,
 * counter and digital channel names, five soft front panels, diagnostic support and a connector
 * accessory slot. No analog input channels are set, and the panel list omits AnalogInput as well.
 * The line and port arrays are built once and shared between the digital input and output setters,
 * and every call uses the resource from BuildPxi1Module.
 */
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// A catalog item for a NI-PXI-6711
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6711_2B90CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 11152)]
    [WithHardwareDetectionMetadata]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC6711_2B90CatalogItem : ICatalogItemExport<AOSeriesPXIModuleKind>
    {
        private const string LocalName = "MIVETEC6711_2B90";

        /// <summary>
        /// The Name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleResource = builder.BuildPxi1Module(AOSeriesPXIModuleKind.Name, Resources.LocalizedStrings.PXIAnalogOutputModule, LocalName);
            // Line names for (0, 8), reused below for both DILines and DOLines.
            var lines = CatalogItemUtilities.GetLineNames((0, 8));
            string[] port = ["port0"];
            // Four analog outputs, ao0 through ao3, where the multifunction items list two.
            builder.SetValue(moduleResource, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(moduleResource, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            // As in the multifunction items, counter outputs add freqout to ctr0 and ctr1.
            builder.SetValue(moduleResource, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(moduleResource, DAQmxSymbols.DILines, lines);
            builder.SetValue(moduleResource, DAQmxSymbols.DIPorts, port);
            builder.SetValue(moduleResource, DAQmxSymbols.DOLines, lines);
            builder.SetValue(moduleResource, DAQmxSymbols.DOPorts, port);
            string[] registeredSFP = {
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"};
            builder.SetValue(moduleResource, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, registeredSFP);
            builder.AddDiagnosticSupport(moduleResource, true);
            // Connector0 takes three accessory names, all of them also among the six the
            // multifunction items allow.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(moduleResource, "Connector0", 0, ["68-Pin TB", "Base 68-Pin BNC", "TB Requires PXI HD68" ], Resources.LocalizedStrings.Connector0);
        }
    }
}
