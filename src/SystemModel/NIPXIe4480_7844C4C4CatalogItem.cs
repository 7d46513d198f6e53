/*
 * Registers a PXIe module of the DSA module kind in the catalog and describes it when Build is
 * called. Build creates the module with a sound and vibration description, sets six analog input
 * channels and one soft front panel, then adds diagnostics. No accessory slot is added, so the
 * module offers none. LocalName supplies both the module name and the local part of the public
 * Name.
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
    /// Builds the NIPXIe4480_7844C4C4 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4480_7844C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(1, 4243, 2017772740, 30788)]
    [WithHardwareDetectionMetadata(HardwareDetection.Absent)]
    public class NIPXIe4480_7844C4C4CatalogItem : ICatalogItemExport<DSAPXIeModuleKind>
    {
        /// <summary>
        /// The module created by the first call is the target of every later call, so that order
        /// must be kept.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(DSAPXIeModuleKind.Name, LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            // The channel list comes from GetAnalogInputNames for a count of 6; the analog input
            // soft front panel below relies on these channels being present.
            builder.SetValue(module, DAQmxSymbols.AIChannels, GetAnalogInputNames(6));

            // A one-element list; no other panel is offered because the module sets no channels
            // besides analog input.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                    });

            // Add diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);


        }

        /// <summary>
        /// Local Item Name
        /// </summary>
        private const string LocalName = "NIPXIe4480_7844C4C4";

        /// <summary>
        /// Catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
