/*
 * Registers one PXIe module type in the system-design catalog and describes it when the catalog
 * calls Build. Build creates the module node first, then attaches values to it through the
 * builder: analog input channel names, one supported soft front panel, diagnostic support and a
 * single accessory slot. The private LocalName serves both as the module name given to
 * BuildPxieModule and as the local part of the public Name, which pairs it with a fixed namespace,
 * so renaming it changes both at once.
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
    /// Builds the NIPXIe4304_788EC4C4 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4304_788EC4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(1, 4243, 2022622404, 30862)]
    [WithHardwareDetectionMetadata(HardwareDetection.Absent)]
    public class NIPXIe4304_788EC4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        /// <summary>
        /// Every later call takes the module returned by BuildPxieModule, so that call has to stay
        /// first.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIAnalogInputModule, LocalName);

            // The channel list is whatever GetAnalogInputNames returns for a count of 32, so
            // changing the count changes the channels the module reports.
            builder.SetValue(module, DAQmxSymbols.AIChannels, GetAnalogInputNames(32));


            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                    });

            // Add diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Adds exactly one slot, at index 0 under the name Connector0, and only the single
            // listed accessory name is accepted there.
            moduleHighLevelHelper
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
        private const string LocalName = "NIPXIe4304_788EC4C4";

        /// <summary>
        /// Catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
