/*
 * Builds the catalog entry for one PXIe module that has analog input channels, registered through
 * the same set of class attributes as the other entries. Build creates the module instance with
 * the strain and bridge input display string, sets eight analog input channel names, one supported
 * soft front panel and diagnostic support, and then adds a single accessory slot. Each step acts
 * on the instance returned by BuildPxieModule.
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
    /// The hardware identifier's second value 0x771EC4C4 matches the LocalName suffix, and its
    /// array holds the upper 16 bits 0x771E. WithModuleMetadata ties the item to the PXIe
    /// peripheral connector catalog item type.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4339_771EC4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x771EC4C4, new int[] { 0x771E })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4339_771EC4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe4339_771EC4C4";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIStrainBridgeInputModule, LocalName);

            // The channel names are generated by a count and passed straight to SetValue, without
            // keeping a local copy, because no later call in this Build needs them.
            builder.SetValue(instance, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            var panels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };

            builder.SetValue(instance, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, false);

            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // Connector0 at index 0 is the only slot added, and it offers one accessory name.
            helper.AddAccessorySlot(instance, "Connector0", 0, new string[]{
                "PXIe SC 8-chan universal bridge"
            }, LocalizedStrings.Connector0);
        }
    }
}
