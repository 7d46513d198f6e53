/*
 * Builds the catalog entry for one PXIe module that has analog output channels. The class
 * attributes register the type for export and attach license, hardware-identifier, detection and
 * module metadata. Build fills in a module instance that the builder creates. It first creates the
 * instance, then sets the channel names, the supported soft front panel and diagnostic support. It
 * then sets the static output states and the voltage and current ranges, and last adds one
 * accessory slot through the builder's high-level helper. Each later call acts on the instance
 * returned by BuildPxieModule, so that call has to come first.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4322_76ABC4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x76ABC4C4, new int[] { 0x76AB })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4322_76ABC4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe4322_76ABC4C4";

        // XName.Get joins LocalName with the namespace URI into one expanded XML name, and this
        // public field gives other code that qualified name.
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIAnalogOutputModule, LocalName);
            // The same aoChannels array is passed to both SetValue and SetStaticAOStates, so the
            // count requested here fixes how long each per-channel array below has to be.
            var aoChannels = CatalogItemUtilities.GetAnalogOutputNames(8);

            builder.SetValue(instance, DAQmxSymbols.AOChannels, aoChannels);

            var panels = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput" };

            builder.SetValue(instance, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, false);

            // Each of the three arrays holds one value per channel and must have the same length
            // as aoChannels (8). The arrays give an initial value of 0.0, a HighImpedance power-up
            // state and the value 7 for every channel.
            CatalogItemUtilities.SetStaticAOStates(builder, instance, aoChannels,
                CatalogItemUtilities.CreateArray(0.0, 8),
                CatalogItemUtilities.CreateArray(StaticAoPowerUpStatesEnum.HighImpedance, 8),
                CatalogItemUtilities.CreateArray(7, 8));

            // The range is passed as a minimum then a maximum and is symmetric around zero, from
            // -16 to 16, while the current range on the next line runs from -0.02 to 0.02.
            CatalogItemUtilities.SetStaticAOVoltageRange(builder, instance, -16, 16);
            CatalogItemUtilities.SetStaticAOCurrentRange(builder, instance, -0.02, 0.02);

            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // Adds one accessory slot, named Connector0 with index 0, that offers a single
            // accessory name. The localized string gives its display label.
            helper.AddAccessorySlot(instance, "Connector0", 0, new string[]{
                "PXIe SC 8-chan analog output"
            }, LocalizedStrings.Connector0);
        }
    }
}
