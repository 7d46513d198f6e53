/*
 * Registers a second PXIe analog input module type in the catalog and fills in its description
 * when Build is called. Build creates the module with the shared analog input description and
 * LocalName, then sets the analog input channels and soft front panel list, adds diagnostics and
 * finishes with one accessory slot. LocalName feeds both the module name and the public Name,
 * whose namespace part is fixed, so the two cannot drift apart.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.VariableModel.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using static NationalInstruments.DAQmx.SystemDesign.SystemModel.CatalogItemUtilities;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Builds the NIPXIe4305_7805C4C4 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4305_7805C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(1, 4243, 2013643972, 30725)]
    [WithHardwareDetectionMetadata(HardwareDetection.Absent)]
    public class NIPXIe4305_7805C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        /// <summary>
        /// The module returned by BuildPxieModule is the target of every following call, so it must
        /// be created before any value is set.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIAnalogInputModule, LocalName);

            // The same count of 32 is passed here as to the single accessory slot's accessory,
            // whose name also gives 32 channels; keep them consistent when changing either.
            builder.SetValue(module, DAQmxSymbols.AIChannels, GetAnalogInputNames(32));


            // Only the analog input panel is listed, matching that this module sets AIChannels and
            // no other channel kind.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                    });

            // Add diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // PXIE-4305 has a single 32 channel accessory
            builder.GetHighLevelHelper<IModuleHighLevelHelper>()
                .AddAccessorySlot(
                     module,
                     name: "Connector0",
                     index: 0,
                     compatibleAccessories: new[] { "PXIe SC 32-chan filtered AI 42V" },
                     LocalizedStrings.Connector0);

        }

        /// <summary>
        /// Local Item Name
        /// </summary>
        private const string LocalName = "NIPXIe4305_7805C4C4";

        /// <summary>
        /// Catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
