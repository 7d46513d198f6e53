/*
 * Registers an internally scoped catalog entry for a USB CompactDAQ chassis rather than a
 * multifunction device. Build creates the chassis node with the builder. It then adds diagnostic
 * support with false as the second argument, and slot connectors with an argument of 1. It sets no
 * channel lists, soft front panels or power-up states.
 */
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", NIDigitalDevicePluginSymbols.LicenseIdentifierValue)]
    [ExportItemToCatalog(typeof(NIUSBDAQDevice_75F1CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(ProductFamilies.Daqmx, 0x3923, 0x75F1)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.FullySupported)]
    public class NIUSBDAQDevice_75F1CatalogItem : ICatalogItemExport<CompactDAQUSBChassisKind>
    {
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The suffix repeats the second hex identifier in the hardware identifier attribute.
        /// </summary>
        private const string LocalName = "NIUSBDAQDevice_75F1";

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbChassis(CompactDAQUSBChassisKind.Name,
                LocalizedStrings.Device,
                LocalName);

            builder.AddDiagnosticSupport(device,false);                
            builder.AddCompactDaqSlotConnectors(device,1);  
        }
    }
}
