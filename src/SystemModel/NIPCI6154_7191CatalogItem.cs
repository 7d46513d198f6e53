/*
 * Registers a catalog entry for a multifunction device. When the catalog calls Build, it describes
 * the device on one root process: analog, counter and digital channel names, the soft front panels
 * it supports, diagnostics, one accessory slot and a module connector. The attributes tie the
 * class to hardware identifier values and to device detection, and the static Name gives the item
 * a qualified name. Build must create the root first, because every later call writes onto that
 * process.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Desktop.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6154_7191CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 29073)]
	[WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.DeviceInfo)]
    public class NIPCI6154_7191CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6154_7191";
        /// <summary>
        /// Qualified name made of LocalName in the plugin's system model namespace, so changing
        /// LocalName changes both this name and the name passed to CreateRoot.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        
		#region ICatalogItemExport implementation
        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">Object used to build catalog item definition.
        /// </param>
		public void Build(ICatalogItemBuilder builder)
        {
			
			IModuleHighLevelHelper moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Root process for the device. The kind passed here is the same type named in the
            // class's ICatalogItemExport generic argument, and the two should stay in step.
            IProcess rootProcess = moduleHighLevelHelper.CreateRoot(SSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, null, 1);
		
			builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            builder.SetValue(rootProcess, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(rootProcess, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(rootProcess, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(rootProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 6)));
			builder.SetValue(rootProcess, DAQmxSymbols.DIPorts, new string[] { "port0" });
			builder.SetValue(rootProcess, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((1, 4)));
			builder.SetValue(rootProcess, DAQmxSymbols.DOPorts, new string[] { "port1" });
			
			var supportedSoftFrontPanels = new string[]
            {
				"NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			
			CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, true);
			
			// This implicit conversion compiles only because IModuleHighLevelHelper extends
			// IAccessoryConnectorHighLevelHelper, so both variables refer to the same helper
			// object.
			IAccessoryConnectorHighLevelHelper accessoryConnectorHighLevelHelper = moduleHighLevelHelper;
            accessoryConnectorHighLevelHelper.AddAccessorySlot(rootProcess, 
				"Connector0", 
				index: 0, 
				compatibleAccessories: new[]{
					"37-Pin TB"
				}, 
				label: LocalizedStrings.Connector0
			);
			moduleHighLevelHelper.AddModuleConnector(process: rootProcess, slotConnectorInfo: new DesktopSlotConnectorInfo());
        }
        #endregion
   }
}
