/*
 * Registers a catalog item for a TestScale USB chassis that is not detected from hardware. Build
 * creates the chassis node from TestScaleChassisKind, the localized chassis name and LocalName,
 * then adds diagnostic support and slot connectors to that node.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using static NationalInstruments.SourceModel.CatalogItemSymbol;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NITS15000_7ADCCatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.NotDetected)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7ADC)]
    public class NITS15000_7ADCCatalogItem : ICatalogItemExport<TestScaleChassisKind>
    {
        private const string LocalName = "NITS15000_7ADC";
        
        /// <inheritdoc/>
        public static readonly System.Xml.Linq.XName Name = GetSystemModelRes(LocalName);

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var chassis = builder.BuildUsbChassis(
                    TestScaleChassisKind.Name,
                    LocalizedStrings.TestScaleChassis,
                    LocalName);
            // The false argument leaves self-calibration off in the diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, false);
            // Gives the chassis eight TestScale slot connectors.
            CatalogItemUtilities.AddTestScaleSlotConnectors(builder, chassis, 8);
        }
    }
}
