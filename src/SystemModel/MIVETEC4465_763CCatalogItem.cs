/*
 * Registers a PXI sound and vibration module in the system designer catalog and sets up its
 * properties when Build runs. Build first creates the module node through the builder. Every later
 * call then works on the IProcess that call returns: four analog input channel names, the analog
 * input soft front panel and diagnostic support are all attached to it.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesigner;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(MIVETEC4465_763CCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(1, 4243, 30268)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotDetected)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    /// <summary>
    /// The PXI device 'MIVETEC4465_763C'
    /// </summary>
    public class MIVETEC4465_763CCatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        private const string LocalName = "MIVETEC4465_763C";
        /// <summary>
        /// LocalName is both the local part of this qualified name and the last argument to
        /// BuildPxi1Module, so renaming it changes both.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess dsaPXIModuleItem = builder.BuildPxi1Module(DSAPXIModuleKind.Name, LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            builder.SetValue<IReadOnlyList<string>>
                        (dsaPXIModuleItem, DAQmxSymbols.AIChannels, new[] {"ai0", "ai1", "ai2", "ai3"});

            string[] instrumentTypeNames = {"NationalInstruments.InstrumentFramework.AnalogInput"};
            builder.SetValue
                (dsaPXIModuleItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeNames);

            // The selfCalibration argument is left out here, so the helper's default value applies
            // to this analog module.
            CatalogItemUtilities.AddDiagnosticSupport(builder, dsaPXIModuleItem);
        }
    }
}
