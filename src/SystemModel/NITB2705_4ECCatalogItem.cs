/*
 * Registers one DAQ accessory in the catalog. The class is exported with hardware identifier,
 * OS-based detection and "TB Requires PXI HD68" accessory metadata. When the catalog calls Build,
 * it creates the accessory's root element and then clears diagnostic support on that element.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Sockets;
using NationalInstruments.SourceModel.Suppliers;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// Defines "DAQAccessory" 
	/// </summary>
    [ExportItemToCatalogAttribute(typeof(NITB2705_4ECCatalogItem))]
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x04EC)]
	[WithHardwareDetectionMetadata(HardwareDetection.WithOS)]
	[WithAccessoryMetadata(new string []{"TB Requires PXI HD68"})]
    [System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB2705_4ECCatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
        // Used by both Name and the CreateRoot call, so the XML name and the created element's
        // identifier stay in step.
        private const string LocalName = "NITB2705_4EC";
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		public void Build(ICatalogItemBuilder builder)
		{
            var accessory = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                                        .CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
			// Needs the element returned by CreateRoot, so it has to come after that call.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, accessory);
        }
    } 
}
