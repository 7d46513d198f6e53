using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence.Catalog;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// National Instruments 6537 PXIE module identified by PCI_DEVICE_ID=0x72F9 and PCI_SUBSYS_ID=72F9C4C4 is exported
    /// discoverable by default.
    /// <para>
    /// Note it is recommended the <see cref="ModulePartMetadata"/> is used to mark the types these hardware identifier
    /// catalog items are associated with.
    /// </para>
    /// </summary>
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x72F9C4C4, 0x000072F9)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.Supported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.VirtualMachine|PlatformSupportType.VirtualSystem)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6537_72F9C4C4CatalogItem))]
    public class NIPXIe6537_72F9C4C4CatalogItem : ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        /// <summary>
        /// Defines the XName for this catalog item.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Used to define the item in the catalog.
        /// </summary>
        private const string LocalName = "NIPXIe6537_72F9C4C4";

        /// <summary>
        /// Runs when system model is created.
        /// </summary>
        /// <param name="builder">Builder for the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The LocalName passed here is the same string that forms Name, so the catalog item
            // and the built module share one identifier; change both together.
            var module = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIDigitalIOModule, LocalName);

            //Note that the dio lines and ports must be passed to new method so the device type can determine the counters that are generated from the DI and DO lines and ports.
            var diDoLineNames = CatalogItemUtilities.GetLineNames([(0, 8), (1, 8), (2, 8), (3, 8), (4, 6)]);

            // Setup DI and DO port names
            var portNames = new string[8];
            // Fills the first five entries with the per-port names; the three wide-port names
            // below must follow at indexes 5 to 7, so the array length of 8 is 5 plus 3.
            CatalogItemUtilities.FillPortNames(portNames, 5);
            // These combined port names are listed alongside the single ports and are the same for
            // DI and DO, since one array is shared by both directions.
            portNames[5] = "port0_16";
            portNames[6] = "port0_32";
            portNames[7] = "port2_16";

            // Input and output get the same line and port lists because every line on this module
            // can be used either way.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DILines, diDoLineNames);
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DIPorts, portNames);

            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DOLines, diDoLineNames);
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DOPorts, portNames);

            var SFPsupported = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };

            // The cast picks the IEnumerable<String> overload of SetValue; the soft front panels
            // offered are limited to digital input and output, matching the lines set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<String>)SFPsupported);

            // False here, unlike the multifunction modules, which pass true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            // The power-up state array must have one entry per line in diDoLineNames, in the same
            // order: 4 * 8 + 6 = 38, matching the (4, 6) last group. Changing the line groups
            // means changing this count.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, diDoLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 4 * 8 + 6)); // 4 ports * 8 channels + 6 lines
            // All lines of this module share one 3.3 V logic family setting.
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, module, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);
        }
    }
}
