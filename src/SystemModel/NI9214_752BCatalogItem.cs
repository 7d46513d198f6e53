/*
 * Registers a temperature input module in the system model catalog, with export, license, hardware
 * identifier, detection and module metadata on the class. Build creates the root through the
 * module helper, then sets values and adds parts on it in sequence. Those are channel lists, front
 * panel support, diagnostics, a Connector0 accessory slot, the slot connector and FPGA internals.
 * Besides the channel list, it records internal analog input channels under a separate symbol.
 * Because LocalName is a const, Name can use it before its declaration.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog item for the 9214 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29995)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9214_752BCatalogItem))]
    public class NI9214_752BCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9214_752B";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesTemperatureInputModule, LocalName, null, 1);
            // The cast is needed because SetValue works on ISystemModelContent, and a mismatched
            // root throws here.
            ISystemModelContent system = (ISystemModelContent)root;

            builder.SetValue(system, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Four internal channel names are stored apart from the sixteen requested for
            // AIChannels.
            builder.SetValue(system, DAQmxSymbols.AIInternalChannels, new string[] { "_aignd_vs_aignd", "_cjtemp0", "_cjtemp1", "_cjtemp2" });
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // The one accessory type accepted here is the 48-Pin Din Isothermal TB.
            helper.AddAccessorySlot(root, "Connector0", 0, new string[] { "48-Pin Din Isothermal TB" }, LocalizedStrings.Connector0);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9214", LocalizedStrings.CSeriesTemperatureInputModule);
        }
    }
}
