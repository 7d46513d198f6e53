/*
 * Registers a catalog item for another TestScale USB chassis that is not detected from hardware.
 * Build makes the chassis node from TestScaleChassisKind, the localized chassis name and
 * LocalName, and then attaches diagnostic support and slot connectors to it.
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
    [ExportItemToCatalog(typeof(NITS15010_7ADACatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.NotDetected)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7ADA)]
    public class NITS15010_7ADACatalogItem : ICatalogItemExport<TestScaleChassisKind>
    {
        private const string LocalName = "NITS15010_7ADA";

        /// <inheritdoc/>
        public static readonly System.Xml.Linq.XName Name = GetSystemModelRes(LocalName);

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var chassis = builder.BuildUsbChassis(
                    TestScaleChassisKind.Name,
                    LocalizedStrings.TestScaleChassis,
                    LocalName);
            // Diagnostic support is added with self-calibration turned off.
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, false);
            // Attaches eight TestScale slot connectors, the same count as the 7ADC chassis item.
            CatalogItemUtilities.AddTestScaleSlotConnectors(builder, chassis, 8);
        }
    }
}
