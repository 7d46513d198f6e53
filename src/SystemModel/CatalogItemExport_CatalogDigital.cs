/*
 * Five digital I/O PCI catalog items are defined, and each builds its entry the same way. Build
 * obtains an IModuleHighLevelHelper and creates a root under DigitalIOPCIModuleKind. It then sets
 * line and port lists for input, output or both, and names the soft front panels matching those
 * directions. Next it adds diagnostic support with the flag false and ends with a desktop slot
 * connector. Every item that sets output lines also sets Low power-up states for exactly those
 * lines, with the count taken from the tuple counts. No accessory slots are added.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6510_7124CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7124)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6510_7124CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        const string LocalName = "NIPCI6510_7124";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            // This item is input-only, with only DILines and DIPorts set, so no power-up states
            // follow, since this file applies them only to output lines.
            builder.SetValue(root, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8)));
            // port0_32 is listed beside the four ports whose tuples build the line list above,
            // rather than matching a tuple of its own.
            builder.SetValue(root, DAQmxSymbols.DIPorts, new string[] { "port0", "port1", "port2", "port3", "port0_32" });

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput"
            };
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            // false is passed here, while both items in the other catalog file pass true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    [ExportItemToCatalog(typeof(NIPCI6516_7125CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7125)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6516_7125CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        const string LocalName = "NIPCI6516_7125";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            // The array is kept in a variable because it is used twice, as DOLines and as the line
            // list for the power-up states below.
            string[] defaultBusLinesAll = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8));
            builder.SetValue(root, DAQmxSymbols.DOLines, defaultBusLinesAll);
            // As with the input-only item, the port list adds port0_32 after the four numbered
            // ports.
            builder.SetValue(root, DAQmxSymbols.DOPorts, new string[] { "port0", "port1", "port2", "port3", "port0_32" });

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // 32 is four tuples of 8 from the GetLineNames call above, giving one Low entry per
            // counted output line; adding a port tuple would need this count raised to match.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, defaultBusLinesAll, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 32));

            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    [ExportItemToCatalog(typeof(NIPCI6517_7126CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7126)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6517_7126CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        const string LocalName = "NIPCI6517_7126";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// This Build matches the NIPCI6516_7125CatalogItem Build step for step, with the same
        /// lines, ports, panel and Low power-up states; only the names and identifier values
        /// differ, so an edit to either should be checked against the other.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            string[] defaultBusLinesAll = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8));
            builder.SetValue(root, DAQmxSymbols.DOLines, defaultBusLinesAll);
            builder.SetValue(root, DAQmxSymbols.DOPorts, new string[] { "port0", "port1", "port2", "port3", "port0_32" });

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // 32 = 4 × 8, the same count as the item above, taken from the four tuples in
            // defaultBusLinesAll.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, defaultBusLinesAll, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 32));

            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    [ExportItemToCatalog(typeof(NIPCI6518_7127CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7127)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6518_7127CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        const string LocalName = "NIPCI6518_7127";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            // The lines are split by direction: tuples for ports 0 and 1 go to input and tuples
            // for ports 2 and 3 go to output, instead of one array serving both.
            string[] defaultBusLinesPorts01 = CatalogItemUtilities.GetLineNames((0, 8), (1, 8));
            string[] defaultBusLinesPorts23 = CatalogItemUtilities.GetLineNames((2, 8), (3, 8));

            builder.SetValue(root, DAQmxSymbols.DILines, defaultBusLinesPorts01);
            // port0_16 and port2_16 sit beside the two numbered ports of each direction, in the
            // same way port0_32 does in the items above.
            builder.SetValue(root, DAQmxSymbols.DIPorts, new string[] { "port0", "port1", "port0_16" });
            builder.SetValue(root, DAQmxSymbols.DOLines, defaultBusLinesPorts23);
            builder.SetValue(root, DAQmxSymbols.DOPorts, new string[] { "port2", "port3", "port2_16" });

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // Both panels are listed because this item sets input and output lines.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // The power-up states cover only the output half: 16 is the two 8-count tuples (2, 8)
            // and (3, 8), and the input lines on ports 0 and 1 get none.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, defaultBusLinesPorts23, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 16));

            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    [ExportItemToCatalog(typeof(NIPCI6519_7128CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7128)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6519_7128CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        const string LocalName = "NIPCI6519_7128";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// This Build repeats the NIPCI6518_7127CatalogItem steps exactly, with the same split and
        /// counts; only the names and identifier values differ.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            string[] defaultBusLinesPorts01 = CatalogItemUtilities.GetLineNames((0, 8), (1, 8));
            string[] defaultBusLinesPorts23 = CatalogItemUtilities.GetLineNames((2, 8), (3, 8));

            builder.SetValue(root, DAQmxSymbols.DILines, defaultBusLinesPorts01);
            builder.SetValue(root, DAQmxSymbols.DIPorts, new string[] { "port0", "port1", "port0_16" });
            builder.SetValue(root, DAQmxSymbols.DOLines, defaultBusLinesPorts23);
            builder.SetValue(root, DAQmxSymbols.DOPorts, new string[] { "port2", "port3", "port2_16" });

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // 16 again equals the two 8-count output tuples held in defaultBusLinesPorts23.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, defaultBusLinesPorts23, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 16));

            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
