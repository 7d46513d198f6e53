/*
 * Builds a private catalog entry for a bank of the FieldDAQBankKind kind. Its attributes mark it
 * as detectable rather than auto-detectable and tie it through module metadata to
 * CompactDaqConnectorCatalogItem. Unlike the chassis items, Build works through a module helper
 * taken from the builder. The helper creates the root node, the builder sets values on that node,
 * and the helper attaches a slot connector at the end. Every step after CreateRoot uses the
 * returned node, so that call must come first.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using System.ComponentModel.Composition;
    using System.Xml.Linq;
    using NationalInstruments.Core;
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.SoftFrontPanel.SystemModel;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;

    /// <summary>
    ///   Catalog item for a four-channel FieldDAQ voltage input bank.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIFD11605_7A33CatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithHardwareIdentifierMetadata(0, 4243, 31283)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.Released)]
    public class NIFD11605_7A33CatalogItem : ICatalogItemExport<FieldDAQBankKind>
    {
        /// <summary>
        ///   The XML name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIFD11605_7A33", "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        private const string LocalName = "NIFD11605_7A33";

        #region ICatalogItemExport<FieldDAQBankKind> Members

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var process = moduleHelper.CreateRoot(FieldDAQBankKind.Name, LocalizedStrings.FieldDAQVoltageInputBank, LocalName);

            // Four channel names, ai0 through ai3, are stored as a new array on each Build, in the
            // order written here.
            builder.SetValue(process, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

            const string AnalogInputInstrumentType = "NationalInstruments.InstrumentFramework.AnalogInput";
            // The single supported front-panel entry is the instrument type text held in the local
            // constant above.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { AnalogInputInstrumentType });

            // Self-calibration is left out here, the same as the chassis items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, selfCalibration: false);

            builder.SetValue(process, DiscoverySymbols.IsHardwareAliasReadOnly, true);

            moduleHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        }

        #endregion
    }
}
