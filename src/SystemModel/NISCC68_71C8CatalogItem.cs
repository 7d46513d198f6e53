/*
 * Registers one DAQ accessory in the catalog, tagged with hardware identifier, OS-based detection
 * and "68-Pin SC" accessory metadata. Build creates the accessory's root element and clears its
 * diagnostic support. It then sets two cold-junction sensor values on that same element.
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
    [ExportItemToCatalogAttribute(typeof(NISCC68_71C8CatalogItem))]
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x71C8)]
	[WithHardwareDetectionMetadata(HardwareDetection.WithOS)]
	[WithAccessoryMetadata(new string []{"68-Pin SC"})]
    [System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NISCC68_71C8CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
        // Used by both Name and the CreateRoot call, so the XML name and the created element's
        // identifier stay in step.
        private const string LocalName = "NISCC68_71C8";
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		public void Build(ICatalogItemBuilder builder)
		{
            var accessory = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                                        .CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
			CatalogItemUtilities.ClearDiagnosticSupport(builder, accessory);
			// These values are set after diagnostic support is cleared. Together they record that
			// the accessory has a CJC sensor, while that sensor's enabled flag is set to false.
			builder.SetValue(accessory, DAQmxSymbols.AccessoryCJCSensorEnabled, false);
			builder.SetValue(accessory, DAQmxSymbols.AccessoryHasCJCSensor, true);
		}       
    } 
}
