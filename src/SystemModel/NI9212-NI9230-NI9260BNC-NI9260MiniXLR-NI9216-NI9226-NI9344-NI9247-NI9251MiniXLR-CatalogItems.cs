/*
 * Builds catalog entries for nine C Series module types. Each type is picked up through its
 * ExportItemToCatalog attribute and carries hardware-identifier, detection, module and license
 * metadata in attributes. Every Build method follows the same order. It first gets the module
 * helper and creates the root process, which every later call targets. It then sets that process's
 * channel, line and port names and its soft front panel types. Finally it adds diagnostic support,
 * a slot connector and FPGA internals. The classes differ only in the values they pass, apart from
 * the extra internal channels and accessory slot on the first entry.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// The third identifier argument, 30635, is 77AB in hex, the same suffix used in the class name
	/// and in Name. The later entries follow the same pattern, for example 30670 and 77CE. Keep the
	/// number and suffix in step when adding a module. All nine entries share the same first two
	/// identifier values and the same license identifier.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9212_77ABCatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30635)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9212_77ABCatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		/// <summary>
		/// Qualified XML name under the plugin's system-model namespace. Its local part is the same
		/// text as LocalName and as the literal passed to CreateRoot.
		/// </summary>
		public static readonly XName Name = XName.Get("NI9212_77AB", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9212_77AB";

		/// <summary>
		/// CreateRoot must run first, because the process it returns is the target of every
		/// SetValue and helper call that follows.
		/// </summary>
		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// Passes the module-kind name, the localized display text and the local-name literal;
			// the same null and 1 appear in every entry.
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesTemperatureInputModule, "NI9212_77AB", null, 1);
			// Asks the utility for eight analog input names instead of writing them out, unlike
			// the three-channel entries below.
			builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
			// The two internal channels are stored under their own symbol, so they stay apart from
			// the eight user-facing channels set above.
			builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new string[2] { "_cjtemp0", "_cjtemp1" });
			// A single soft front panel type is listed because this module only exposes analog
			// input channels.
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogInput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			// Every entry in this document passes false here.
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			// Only this entry adds an accessory slot. Slot "Connector0" at index 0 offers two
			// accessory names, labeled with the localized Connector0 text.
			highLevelHelper.AddAccessorySlot(process, "Connector0", 0, new string[2] { "48-Pin Din Isothermal TB for NI 9212", "48-Pin Din Isothermal Mini TC for NI 9212" }, LocalizedStrings.Connector0);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			// A new FPGA helper is created for each Build call, wrapping the same builder.
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			// The FPGA name uses the underscore form "NI_9212" rather than the catalog local name;
			// as a Try call, it may add nothing without failing Build.
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9212", LocalizedStrings.CSeriesTemperatureInputModule);
		}
	}
	/// <summary>
	/// Identifier 30670 is 77CE in hex, matching the suffix. Its three input channels are written
	/// out literally rather than generated.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9230_77CECatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30670)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9230_77CECatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9230_77CE", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9230_77CE";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesSoundAndVibrationInputModule, "NI9230_77CE", null, 1);
			// Exactly three names; the count here is the module's whole channel list in the model.
			builder.SetValue(process, DAQmxSymbols.AIChannels, new string[3] { "ai0", "ai1", "ai2" });
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogInput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9230", LocalizedStrings.CSeriesSoundAndVibrationInputModule);
		}
	}
	/// <summary>
	/// Identifier 30671 is 77CF in hex. It is an output module, so it sets AOChannels and lists the
	/// analog output panel type instead of the input one.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9260BNC_77CFCatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30671)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9260BNC_77CFCatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9260BNC_77CF", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9260BNC_77CF";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// It shares its localized category text with the MiniXLR entry below; only the local
			// name tells the two apart.
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageOutputModule, "NI9260BNC_77CF", null, 1);
			builder.SetValue(process, DAQmxSymbols.AOChannels, new string[2] { "ao0", "ao1" });
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogOutput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			// It passes the FPGA name "NI_9260", which the MiniXLR variant passes too.
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9260", LocalizedStrings.CSeriesVoltageOutputModule);
		}
	}
	/// <summary>
	/// Identifier 30672 is 77D0 in hex. Its Build body matches the BNC entry above except for the
	/// local-name literal, so changes to one usually need the same change in the other.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9260MiniXLR_77D0CatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30672)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9260MiniXLR_77D0CatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9260MiniXLR_77D0", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9260MiniXLR_77D0";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageOutputModule, "NI9260MiniXLR_77D0", null, 1);
			builder.SetValue(process, DAQmxSymbols.AOChannels, new string[2] { "ao0", "ao1" });
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogOutput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			// It uses the same FPGA name as the BNC variant, so both variants get the same FPGA
			// internals from the helper.
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9260", LocalizedStrings.CSeriesVoltageOutputModule);
		}
	}
	/// <summary>
	/// Identifier 30680 is 77D8 in hex. Build matches the first entry, but without the internal
	/// cold-junction channels and the accessory slot.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9216_77D8CatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30680)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9216_77D8CatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9216_77D8", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9216_77D8";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesTemperatureInputModule, "NI9216_77D8", null, 1);
			// Eight generated analog input names, as in the first entry.
			builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogInput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9216", LocalizedStrings.CSeriesTemperatureInputModule);
		}
	}
	/// <summary>
	/// Identifier 30681 is 77D9 in hex. Build has the same shape and channel count as the entry
	/// above; only the names and FPGA name differ.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9226_77D9CatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30681)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9226_77D9CatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9226_77D9", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9226_77D9";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesTemperatureInputModule, "NI9226_77D9", null, 1);
			builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogInput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9226", LocalizedStrings.CSeriesTemperatureInputModule);
		}
	}
	/// <summary>
	/// Identifier 30694 is 77E6 in hex. This is the only entry here that sets counter and digital
	/// symbols rather than analog channels.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9344_77E6CatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30694)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9344_77E6CatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9344_77E6", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9344_77E6";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesUserInterfaceModule, "NI9344_77E6", null, 1);
			// The four counter names are listed as counter inputs and again as the first four
			// counter outputs.
			builder.SetValue(process, DAQmxSymbols.CIChannels, new string[4] { "ctr0", "ctr1", "ctr2", "ctr3" });
			// The output list has five entries: the same four counters plus "freqout", which
			// appears only as an output.
			builder.SetValue(process, DAQmxSymbols.COChannels, new string[5] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
			// The tuple (0, 4) goes with port0 in DIPorts, just as (1, 4) goes with port1 for the
			// output lines. Keep each tuple and its port name in step when changing either.
			builder.SetValue(process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 4)));
			builder.SetValue(process, DAQmxSymbols.DIPorts, new string[1] { "port0" });
			builder.SetValue(process, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((1, 4)));
			builder.SetValue(process, DAQmxSymbols.DOPorts, new string[1] { "port1" });
			// One soft front panel type for each channel class set above: counter input, counter
			// output, digital input and digital output.
			string[] value = new string[4] { "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9344", LocalizedStrings.CSeriesUserInterfaceModule);
		}
	}
	/// <summary>
	/// Identifier 30695 is 77E7 in hex. It is a current input module with three literal analog
	/// input channels.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9247_77E7CatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30695)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9247_77E7CatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9247_77E7", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9247_77E7";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// Same root creation as the other entries, with the current-input category text.
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesCurrentInputModule, "NI9247_77E7", null, 1);
			builder.SetValue(process, DAQmxSymbols.AIChannels, new string[3] { "ai0", "ai1", "ai2" });
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogInput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9247", LocalizedStrings.CSeriesCurrentInputModule);
		}
	}
	/// <summary>
	/// Identifier 30699 is 77EB in hex. It is a voltage input module with two literal analog input
	/// channels.
	/// </summary>
	[ExportItemToCatalog(typeof(NI9251MiniXLR_77EBCatalogItem))]
	[WithHardwareIdentifierMetadata(9, 4243, 30699)]
	[WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9251MiniXLR_77EBCatalogItem : ICatalogItemExport<CompactDAQModuleKind>, ICatalogItemExport
	{
		public static readonly XName Name = XName.Get("NI9251MiniXLR_77EB", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		private const string LocalName = "NI9251MiniXLR_77EB";

		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess process = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, "NI9251MiniXLR_77EB", null, 1);
			// Two names, so this module exposes ai0 and ai1 only.
			builder.SetValue(process, DAQmxSymbols.AIChannels, new string[2] { "ai0", "ai1" });
			string[] value = new string[1] { "NationalInstruments.InstrumentFramework.AnalogInput" };
			builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, value);
			CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
			highLevelHelper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
			CSeriesFpgaSdHelper cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
			// It uses the FPGA name "NI_9251" without the MiniXLR qualifier that the catalog local
			// name carries.
			cSeriesFpgaSdHelper.TryAddFpgaInternals(process, "NI_9251", LocalizedStrings.CSeriesVoltageInputModule);
		}
	}
}
