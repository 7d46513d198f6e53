/*
 * Registers a PXIe displacement input module type in the catalog and describes it when Build runs.
 * Build creates the module with a displacement input description, lists four analog input channels
 * by literal name, enables one soft front panel, adds diagnostics and adds a single accessory
 * slot. Unlike the 4304 and 4305 items, it passes true to AddDiagnosticSupport. LocalName is used
 * both for the module and as the local part of the public Name, so both change together.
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
    /// Builds the NIPXIe4340_7829C4C4 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4340_7829C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(1, 4243, 2016003268, 30761)]
    [WithHardwareDetectionMetadata(HardwareDetection.Absent)]
    public class NIPXIe4340_7829C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        /// <summary>
        /// All values below are attached to the module created first, so BuildPxieModule must stay
        /// ahead of them.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIDisplacementInputModule, LocalName);

            // The four names are written out here instead of coming from GetAnalogInputNames, so
            // adding a channel means editing this array by hand.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                    });

            // Add diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // The one slot sits at index 0 and accepts only the 4-channel accessory, matching the
            // four channels listed above.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>()
                .AddAccessorySlot(
                     module,
                     name: "Connector0",
                     index: 0,
                     compatibleAccessories: new[] { "PXIe SC 4-chan AC LVDT" },
                     LocalizedStrings.Connector0);

        }

        /// <summary>
        /// Local Item Name
        /// </summary>
        private const string LocalName = "NIPXIe4340_7829C4C4";

        /// <summary>
        /// Catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
