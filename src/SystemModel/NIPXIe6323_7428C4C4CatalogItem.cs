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
    /// National Instruments 6323 PXIE module identified by PCI_DEVICE_ID=0x7428 and PCI_SUBSYS_ID=7428C4C4 is exported
    /// non-discoverable by default.
    /// <para>
    /// Note it is recommended the <see cref="ModulePartMetadata"/> is used to mark the types these hardware identifier
    /// catalog items are associated with.
    /// </para>
    /// </summary>
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7428C4C4, 0x00007428)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.Supported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6323_7428C4C4CatalogItem), AccessModifier = CatalogAccessModifier.TargetAssemblyFriendOnly)]
    public class NIPXIe6323_7428C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Defines the XName for this catalog item.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Used to define the item in the catalog.
        /// </summary>
        private const string LocalName = "NIPXIe6323_7428C4C4";

        /// <summary>
        /// Runs when system model is created.
        /// </summary>
        /// <param name="builder">Builder for the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Uses the same kind name as the other multifunction items, so they share one module
            // kind and differ only in the values set below.
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            //Note that the dio lines and ports must be passed to new method so the device type can determine the counters that are generated from the DI and DO lines and ports.
            var diDoLineNames = CatalogItemUtilities.GetLineNames([(0, 32), (1, 8), (2, 8)]);
            // Three port names match the three line groups above, in order: port0 with 32 lines,
            // port1 and port2 with 8 each.
            var diDoPortNames = new string[] { "port0", "port1", "port2" };

            // Thirty-two analog input channels, twice the count on the 6341 entry.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Internal channels cover all four analog outputs and the second sense input, so this
            // list must stay in step with the AO channel count and the AI input count.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });

            // Counter output lists one more channel than counter input, freqout, which has no
            // input counterpart.
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            builder.SetValue<IReadOnlyList<string>>(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // The same line and port lists serve both directions, so any change to one applies to
            // the other.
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

            // The cast picks the IEnumerable<String> overload of SetValue; one panel is offered
            // for each channel type set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<String>)SFPsupported);

            // True marks this module as having diagnostics support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // One power-up state per line, in the order of diDoLineNames: 32 + 8 + 8 = 48. A count
            // that differs from the line list would mismatch the two.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, diDoLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48)); // 32 + 8 + 8 lines

            // Both connectors accept the same accessory types, so one array is shared by the two
            // slots.
            var connectorTypes = new string[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The slot index (0, 1) and its name must agree; each slot gets its own localized
            // label.
            moduleHelper.AddAccessorySlot(module, "Connector0", 0, connectorTypes, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
            moduleHelper.AddAccessorySlot(module, "Connector1", 1, connectorTypes, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector1);
        }
    }
}
