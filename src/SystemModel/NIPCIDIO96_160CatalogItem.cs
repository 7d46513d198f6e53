/*
 * Describes a PCI digital I/O board with twelve 8-line ports for the catalog. Build creates the
 * root device through the module helper. It builds one line-name list and one port-name list and
 * stores each of them for both digital input and output. It then adds soft front panel names,
 * diagnostic support and the desktop slot connector.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

#pragma warning disable CA1031 // Do not catch general exception types
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// PCI-DIO-96
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIDIO96_160CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 352)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NIPCIDIO96_160CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCIDIO96_160";

        /// <summary>
        /// The catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.instrumentvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess device = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            // Twelve tuples cover ports 0 through 11 with 8 lines each, giving 96 line names, and
            // input and output share this one list.
            var lineNames = CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 8), (2, 8), (3, 8), (4, 8), (5, 8), (6, 8), (7, 8), (8, 8), (9, 8), (10, 8), (11, 8) });
            // The array holds nineteen entries. FillPortNames is given 12, and indices 12 to 18
            // then hold seven combined-width names written by hand, so 12 + 7 = 19 must stay equal
            // to the array size.
            string[] allPorts = new string[19];
            CatalogItemUtilities.FillPortNames(allPorts, 12);
            allPorts[12] = "port0_16";
            allPorts[13] = "port0_32";
            allPorts[14] = "port3_16";
            allPorts[15] = "port4_32";
            allPorts[16] = "port6_16";
            allPorts[17] = "port8_32";
            allPorts[18] = "port9_16";

            builder.SetValue(device, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, allPorts);

            // The same line and port arrays stored for input go to output unchanged, so editing
            // either list changes both directions.
            builder.SetValue(device, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, allPorts);

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, device);

            moduleHelper.AddModuleConnector(device, new DesktopSlotConnectorInfo());
        }
    }
}
