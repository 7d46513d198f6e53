/*
 * Catalog entry for a PXI digital I/O module with input lines on port 0 and output lines on port
 * 1. Build creates the item under the digital I/O module kind and sets its lines and ports. It
 * lists only digital soft front panels, passes false for diagnostic support and sets power-up
 * states for the output lines.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using NationalInstruments.DAQmx;
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.Pxi.SystemModel;
    using NationalInstruments.SoftFrontPanel.SystemModel;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;
    using System.ComponentModel.Composition;
    using System.Xml.Linq;

    [ExportItemToCatalog(typeof(MIVETEC6521_718CCatalogItem)), WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0), WithHardwareDetectionMetadata(HardwareDetection.NotAvailable), WithHardwareIdentifierMetadata(SystemComponentKind.Pxi, 0x1093, 0x718c), PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC6521_718CCatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {
        public static readonly XName Name = XName.Get("MIVETEC6521_718C", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "MIVETEC6521_718C";

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess item = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);
            // Eight lines on port 1. They are used as the output lines and as the targets of the
            // power-up states.
            string[] lineNames = CatalogItemUtilities.GetLineNames(new (int port, int lineCount)[] { (1, 8) });
            builder.SetValue(item, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames(new (int port, int lineCount)[] { (0, 8) }));
            // Each direction lists two port entries, while its lines come from a single port.
            builder.SetValue(item, DAQmxSymbols.DIPorts, new string[] { "port0", "port0_8" });
            builder.SetValue(item, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(item, DAQmxSymbols.DOPorts, new string[] { "port1", "port1_8" });
            string[] values = new string[] { "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(item, SoftFrontPanelSymbols.SupportedSoftFrontPanels, values);
            builder.AddDiagnosticSupport(item, false);
            // Eight Low entries, one for each output line from port 1, so both lengths must change
            // together.
            builder.SetDigitalPowerUpStates(item, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 8));
        }
    }
}
