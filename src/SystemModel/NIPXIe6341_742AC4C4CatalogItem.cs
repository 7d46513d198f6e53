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
    /// National Instruments 6341 PXIE module identified by PCI_DEVICE_ID=0x742A and PCI_SUBSYS_ID=742AC4C4 is exported
    /// discoverable by default.
    /// <para>
    /// Note it is recommended the <see cref="ModulePartMetadata"/> is used to mark the types these hardware identifier
    /// catalog items are associated with.
    /// </para>
    /// </summary>
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x742AC4C4, 0x0000742A)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.Supported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6341_742AC4C4CatalogItem))]
    public class NIPXIe6341_742AC4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Defines the XName for this catalog item.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Used to define the item in the catalog.
        /// </summary>
        private const string LocalName = "NIPXIe6341_742AC4C4";

        /// <summary>
        /// Runs when system model is created.
        /// </summary>
        /// <param name="builder">Builder for the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Shares the multifunction module kind with the 6323 and 6343 entries.
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            //Note that the dio lines and ports must be passed to new method so the device type can determine the counters that are generated from the DI and DO lines and ports.
            var diDoLineNames = CatalogItemUtilities.GetLineNames([(0, 8), (1, 8), (2, 8)]);
            var diDoPortNames = new string[] { "port0", "port1", "port2" };

            // Sixteen analog input channels.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Unlike the 32-channel entries, this list omits _aignd_vs_aisense2 and ao2 and ao3,
            // in line with 16 AI inputs and 2 AO channels.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });

            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output includes freqout in addition to the four counters used for input.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // The same line and port lists serve both input and output.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DILines, diDoLineNames);
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DIPorts, diDoPortNames);

            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DOLines, diDoLineNames);
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.DOPorts, diDoPortNames);

            var SFPsupported = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };

            // The cast picks the IEnumerable<String> overload of SetValue.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<String>)SFPsupported);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // One power-up state per line, in order: 3 ports * 8 = 24, matching the line groups
            // above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, diDoLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24)); // 3 ports * 8 channels

            // There is only one connector slot; its list also allows "TB Requires PXI VHDCI",
            // which the two-connector entries do not offer.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(module, "Connector0", 0, new string[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
        }
    }
}
