/*
 * Registers hardware modules with a catalog. Each class carries composition and hardware metadata
 * attributes, and its Build method fills one catalog item through the ICatalogItemBuilder it is
 * handed. Build first gets a module helper from the builder and creates a root node, and every
 * later call attaches data to that root, so the root must exist before anything else is set. All
 * nine Build methods then run the same steps in the same order: name lists for channels, lines or
 * ports; the supported soft front panel identifiers; diagnostic support; a slot connector; and
 * finally an attempt to add FPGA internals through a helper built on the same builder.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The attributes other than the export line are the same on every class in this file, apart
    /// from the third hardware identifier value. That shared set is the license key, the
    /// disabled-by-software detection and the module metadata that points at
    /// CompactDaqConnectorCatalogItem, so a module copied from this one inherits them unless they
    /// are changed here.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x737B)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9239BNC_737BCatalogItem))]
    public class NI9239BNC_737BCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Serves as the local part of Name and as the last argument to CreateRoot, so renaming it
        /// changes both the qualified name and the root's identity.
        /// </summary>
        private const string LocalName = "NI9239BNC_737B";

        /// <summary>
        /// Qualified XML name built from LocalName in the namespace that every item in this file
        /// shares; it is computed once when the type is first used.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // The helper comes from the same builder that receives the values below. It has to be
            // fetched before the root can be created.
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Creates the root from three inputs: the shared module kind name, a localized display
            // string and LocalName. The returned root is the target of every later call in Build.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageInputModule,
                LocalName);

            // A literal list of four analog input names. The other items either build such lists
            // through CatalogItemUtilities or spell them out the same way.
            builder.SetValue(root, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3"
            });
    
            // Identifiers of the soft front panels this module offers. Input modules in this file
            // list only the analog input panel.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
    
            // Every item in this file passes false here; the flag's effect is decided inside
            // AddDiagnosticSupport.
            builder.AddDiagnosticSupport(root, false);
    
            // A new connector info object is made on each Build call, so items do not share
            // connector instances.
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // The helper is constructed on the same builder, so whatever it adds goes into the
            // catalog item being built here.
            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            // The second argument repeats the display string given to CreateRoot. Keep the two
            // matched when changing the module's category.
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9239", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageInputModule);
    
        }
    }

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x737C)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9263BNC_737CCatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    public class NI9263BNC_737CCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9263BNC_737C";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageOutputModule,
                LocalName);
            
            // Output modules set AOChannels rather than AIChannels. The four names mirror the
            // input list of the item above.
            builder.SetValue(root, DAQmxSymbols.AOChannels, new[]
            {
                "ao0",
                "ao1",
                "ao2",
                "ao3"
            });

            // Only the analog output panel is listed, which matches the output channel list set
            // just above.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogOutput" });
                
            builder.AddDiagnosticSupport(root, false);
            
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9263", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageOutputModule);
        }
    }

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x7381)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9235_7381CatalogItem))]
    public class NI9235_7381CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9235_7381";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This item and the next one share the strain bridge display string. They differ only
            // in the identifier, LocalName and the FPGA name.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesStrainBridgeInputModule,
                LocalName);
            
            // Uses CatalogItemUtilities with a count of 8 instead of a literal list; the exact
            // names produced are decided by that utility.
            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
            
            builder.AddDiagnosticSupport(root, false);
            
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9235", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesStrainBridgeInputModule);
        }
    }

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x7382)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9236_7382CatalogItem))]
    public class NI9236_7382CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9236_7382";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesStrainBridgeInputModule,
                LocalName);
            
            // Same eight-name request as the NI9235 item, so both modules expose identical analog
            // input lists.
            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
            
            builder.AddDiagnosticSupport(root, false);
            
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9236", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesStrainBridgeInputModule);
        }
    }

    #region 9225

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x7388)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9225_7388CatalogItem))]
    public class NI9225_7388CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9225_7388";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Shares the voltage input display string with the NI9239BNC item, but declares a
            // different channel count below.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageInputModule,
                LocalName);

            // Three names rather than four. The trailing comma is legal C# and adds no entry.
            builder.SetValue(root, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
            });
    
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
    
            builder.AddDiagnosticSupport(root, false);
    
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9225", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    #endregion
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x739E)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9219withLEMO_739ECatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    public class NI9219withLEMO_739ECatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9219withLEMO_739E";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Uses the generic Device display string instead of a module category string. The same
            // string is passed to TryAddFpgaInternals below.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Device,
                LocalName);

            // Four user-visible analog input names. The internal channel list below pairs one
            // entry with each of them by index.
            builder.SetValue(root, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3",
            });
            
            // Internal channels are stored under a separate symbol from the user channel list.
            // Here there are four cold-junction entries, _cjtemp0 through _cjtemp3, one for each
            // of ai0 through ai3.
            builder.SetValue(root, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_cjtemp0",
                "_cjtemp1",
                "_cjtemp2",
                "_cjtemp3",
            });
    
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
    
            builder.AddDiagnosticSupport(root, false);
    
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9219", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Device);
        }
    }

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x73E2)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9213_73E2CatalogItem))]
    public class NI9213_73E2CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9213_73E2";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The temperature input display string is used only by this item in this file.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesTemperatureInputModule,
                LocalName);
            
            // Requests 16 analog input names from the utility, the largest count in this file.
            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            // Two internal channels shared by the whole module, unlike the per-channel list in the
            // NI9219withLEMO item.
            builder.SetValue(root, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_aignd_vs_aignd",
                "_cjtemp"
            });
            
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
            
            builder.AddDiagnosticSupport(root, false);
            
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9213", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesTemperatureInputModule);
        }
    }

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x73E3)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9426_73E3CatalogItem))]
    public class NI9426_73E3CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9426_73E3";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    
        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The digital module display string is shared by this item and the NI9475 item below,
            // one being input and the other output.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesDigitalModule,
                LocalName);

            // Passes a single (0, 32) tuple; how the pair is turned into line names is up to
            // GetLineNames.
            builder.SetValue(root, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 32)));
    
            // The lines above are grouped under one port entry, port0.
            builder.SetValue(root, DAQmxSymbols.DIPorts, new[]
            {
                "port0",
            });
            
            // Only the digital input panel is listed, matching the DI lines and port set above.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] {"NationalInstruments.InstrumentFramework.DigitalInput"});

            builder.AddDiagnosticSupport(root, false);
            
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
        
            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9426", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesDigitalModule);
        }
    }

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x73E4)]
    [WithHardwareDetectionMetadata(HardwareDetection.DisabledBySoftware)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9475_73E4CatalogItem))]
    public class NI9475_73E4CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9475_73E4";
        
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Creates the same kind of root as the NI9426 item, but this Build then sets output
            // symbols and counter outputs instead of input lines.
            var root = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name,
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesDigitalModule,
                LocalName);

            // Five counter output names: four numbered counters plus freqout. This is the only
            // item here that sets COChannels alongside other symbols.
            builder.SetValue(root, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout",
            });

            // Requests names with the tuple (0, 8), compared with (0, 32) for the input module
            // above.
            builder.SetValue(root, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 8)));
    
            // As with the input module, all lines sit under a single port0 entry, here set as a DO
            // port.
            builder.SetValue(root, DAQmxSymbols.DOPorts, new[]
            {
                "port0",
            });
            
            // Two panels are listed, counter output first and then digital output, one for each
            // kind of output that this Build sets above.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                new[] {"NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalOutput"});

            builder.AddDiagnosticSupport(root, false);
            
            highLevelHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            CSeriesFpgaSdHelper cSeriesFpgaSd = new CSeriesFpgaSdHelper(builder);
            // The final step, matching every other item: the FPGA internals call uses the module's
            // name string and the same display string passed to CreateRoot.
            cSeriesFpgaSd.TryAddFpgaInternals(root, "NI_9475", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
