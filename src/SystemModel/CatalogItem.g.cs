using NationalInstruments.SystemManagement;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using NationalInstruments.Core;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.SystemDesigner;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// Catalog item for PXI-6508(13).0
	/// </summary>
	[ExportItemToCatalog(typeof(MIVETEC6508_13C0CatalogItem))]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.Shallow)]
	[WithHardwareIdentifierMetadata(1, 4243, 5056)]
	public class MIVETEC6508_13C0CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
	{
		private const string LocalName = "MIVETEC6508_13C0";
		/// <summary>
		/// The XName of this catalog item.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Builds this catalog item, creating a module.
		/// </summary>
		/// <param name="builder">The builder used to build this catalog item.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var parent = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIDigitalIOModule, LocalName);

			// PXI-6508(13).0 Native, Not Programmable
			var digitalLines12 = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 8), (5, 8), (6, 8), (7, 8), (8, 8), (9, 8), (10, 8), (11, 8));
			var digitalPorts19 = new string[19];
			CatalogItemUtilities.FillPortNames(digitalPorts19, 12);
			digitalPorts19[12] = "port0_16";
			digitalPorts19[13] = "port0_32";
			digitalPorts19[14] = "port3_16";
			digitalPorts19[15] = "port4_32";
			digitalPorts19[16] = "port6_16";
			digitalPorts19[17] = "port8_32";
			digitalPorts19[18] = "port9_16";

			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DILines, digitalLines12);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DIPorts, digitalPorts19);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOLines, digitalLines12);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOPorts, digitalPorts19);

			// Supported SFP Measurements/Module Commands
			builder.SetValue<IEnumerable<string>>(parent, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] {
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"});
			// Add diagnostics support
			CatalogItemUtilities.AddDiagnosticSupport(builder, parent);

		}
	}

	/// <summary>
	/// Catalog item for PXI-6534
	/// </summary>
	[ExportItemToCatalog(typeof(MIVETEC6534_1490CatalogItem))]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.Shallow)]
	[WithHardwareIdentifierMetadata(1, 4243, 5264)]
	[WithPlatformSupportMetadata(PlatformSupportType.LabVIEWDiagram)]
	public class MIVETEC6534_1490CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
	{
		private const string LocalName = "MIVETEC6534_1490";
		/// <summary>
		/// The XName of this catalog item.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Builds this catalog item, creating a module.
		/// </summary>
		/// <param name="builder">The builder used to build this catalog item.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var parent = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIDigitalIOModule, LocalName);

			// PXI-6534 Native, Not Programmable
			var digitalPorts9 = new string[9];
			CatalogItemUtilities.FillPortNames(digitalPorts9, 6);
			digitalPorts9[6] = "port0_16";
			digitalPorts9[7] = "port0_32";
			digitalPorts9[8] = "port2_16";

			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 4)));
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DIPorts, digitalPorts9);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (5, 4)));
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOPorts, digitalPorts9);

			// Supported SFP Measurements/Module Commands
			builder.SetValue<IEnumerable<string>>(parent, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] {
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"});

			CatalogItemUtilities.AddDiagnosticSupport(builder, parent);


		}
	}

	/// <summary>
	/// Catalog item for PXI-6509(17).1
	/// </summary>
	[ExportItemToCatalog(typeof(MIVETEC6509_1710CatalogItem))]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.Shallow)]
	[WithHardwareIdentifierMetadata(1, 4243, 5904)]
	public class MIVETEC6509_1710CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
	{
		private const string LocalName = "MIVETEC6509_1710";
		/// <summary>
		/// The XName of this catalog item.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Builds this catalog item, creating a module.
		/// </summary>
		/// <param name="builder">The builder used to build this catalog item.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var parent = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIDigitalIOModule, LocalName);

			// PXI-6509(17).1 Native, Not Programmable
			var digitalLines12 = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 8), (5, 8), (6, 8), (7, 8), (8, 8), (9, 8), (10, 8), (11, 8));
			var digitalPorts15 = new string[15];
			CatalogItemUtilities.FillPortNames(digitalPorts15, 12);
			digitalPorts15[12] = "port0_32";
			digitalPorts15[13] = "port4_32";
			digitalPorts15[14] = "port8_32";

			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DILines, digitalLines12);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DIPorts, digitalPorts15);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOLines, digitalLines12);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOPorts, digitalPorts15);

			// Supported SFP Measurements/Module Commands
			builder.SetValue<IEnumerable<string>>(parent, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] {
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"});
			// Add diagnostics support
			CatalogItemUtilities.AddDiagnosticSupport(builder, parent);

			CatalogItemUtilities.SetDigitalPowerUpStates(builder, parent, digitalLines12, CatalogItemUtilities.CreateArray<DigitalPowerUpStatesEnum>(DigitalPowerUpStatesEnum.Low, 96));
		}
	}

	/// <summary>
	/// Catalog item for PXI-6704
	/// </summary>
	[ExportItemToCatalog(typeof(MIVETEC6704_1920CatalogItem))]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.Shallow)]
	[WithHardwareIdentifierMetadata(1, 4243, 6432)]
	public class MIVETEC6704_1920CatalogItem : ICatalogItemExport<AOSeriesPXIModuleKind>
	{
		private const string LocalName = "MIVETEC6704_1920";
		/// <summary>
		/// The XName of this catalog item.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Builds this catalog item, creating a module.
		/// </summary>
		/// <param name="builder">The builder used to build this catalog item.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var parent = builder.BuildPxi1Module(AOSeriesPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIAnalogOutputModule, LocalName);

			// PXI-6704 Native, Not Programmable
			var analogOutputs32 = CatalogItemUtilities.GetAnalogOutputNames(32);
			var digitalLines8 = CatalogItemUtilities.GetLineNames((0, 8));
			var digitalPorts1 = new string[] { "port0" };

			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.AOChannels, analogOutputs32);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DILines, digitalLines8);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DIPorts, digitalPorts1);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOLines, digitalLines8);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOPorts, digitalPorts1);

			// Supported SFP Measurements/Module Commands
			builder.SetValue<IEnumerable<string>>(parent, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] {
				"NationalInstruments.InstrumentFramework.AnalogOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"});

			// Add diagnostics support
			CatalogItemUtilities.AddDiagnosticSupport(builder, parent);

			CatalogItemUtilities.SetStaticAOStates(builder, parent, analogOutputs32, CatalogItemUtilities.CreateArray<double>(0.0, 32),
				CatalogItemUtilities.CreateArray<StaticAoPowerUpStatesEnum>(StaticAoPowerUpStatesEnum.Voltage, 16, StaticAoPowerUpStatesEnum.Current, 16),
				CatalogItemUtilities.CreateArray<int>(2, 16, 1, 16));

			// Additional static AO properties
			CatalogItemUtilities.SetStaticAOVoltageRange(builder, parent, -10.240, 10.240);
			CatalogItemUtilities.SetStaticAOCurrentRange(builder, parent,0, 0.0204);

			// Add accessory connector
			builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(parent, "Connector0", 0, new string[] { "68-Pin TB" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
		}
	}

	/// <summary>
	/// Catalog item for PXI-6133
	/// </summary>
	[ExportItemToCatalog(typeof(MIVETEC6133_1AE0CatalogItem))]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.Shallow)]
	[WithHardwareIdentifierMetadata(1, 4243, 6880)]
	public class MIVETEC6133_1AE0CatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
	{
		private const string LocalName = "MIVETEC6133_1AE0";
		/// <summary>
		/// The XName of this catalog item.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Builds this catalog item, creating a module.
		/// </summary>
		/// <param name="builder">The builder used to build this catalog item.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var parent = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

			// PXI-6133 Native, Not Programmable
			var digitalLines8 = CatalogItemUtilities.GetLineNames((0, 8));
			var digitalPorts1 = new string[] { "port0" };

			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DILines, digitalLines8);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DIPorts, digitalPorts1);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOLines, digitalLines8);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.DOPorts, digitalPorts1);

			// Supported SFP Measurements/Module Commands
			builder.SetValue<IEnumerable<string>>(parent, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] {
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"});

			// Add diagnostics support
			CatalogItemUtilities.AddDiagnosticSupport(builder, parent, true);

			builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(parent, "Connector0", 0, new string[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI HD68", "TB Requires SSeries PXI HD68 8AI" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
		}
	}

	/// <summary>
	/// Catalog item for PXI-6624
	/// </summary>
	[ExportItemToCatalog(typeof(MIVETEC6624_1E40CatalogItem))]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.Shallow)]
	[WithHardwareIdentifierMetadata(1, 4243, 7744)]
	public class MIVETEC6624_1E40CatalogItem : ICatalogItemExport<TIOSeriesPXIModuleKind>
	{
		private const string LocalName = "MIVETEC6624_1E40";
		/// <summary>
		/// The XName of this catalog item.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Builds this catalog item, creating a module.
		/// </summary>
		/// <param name="builder">The builder used to build this catalog item.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var parent = builder.BuildPxi1Module(TIOSeriesPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXICounterTimerModule, LocalName);

			// PXI-6624 Native, Not Programmable
			var counters8 = CatalogItemUtilities.GetCounterNames(8);

			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.CIChannels, counters8);
			builder.SetValue<IReadOnlyList<string>>(parent, DAQmxSymbols.COChannels, counters8);

			// Supported SFP Measurements/Module Commands
			builder.SetValue<IEnumerable<string>>(parent, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] {
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput"});

			// Add diagnostics support
			CatalogItemUtilities.AddDiagnosticSupport(builder, parent);

			builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(parent, "Connector0", 0, new string[] { "100-Pin TIO" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
		}
	}
}
