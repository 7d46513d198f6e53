/*
 * Defines the typed dynamic property symbols that system-model items in this plugin can carry,
 * exported through the ExportSymbols attribute under the schema class's namespace name. Each
 * symbol is built once, at static initialization, by the same builder chain: a name qualified by
 * the shared XML namespace, a default, a serializer for saving and loading, and for lists an
 * equality comparer. Support flags and their per-line lists are separate symbols with no link
 * between them here, so keeping related lists aligned is up to the code that sets them. A few
 * symbols are marked non-persistent or transient for deployment instead of getting a serializer.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DesignFramework.ApplicationFramework;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Transactions;
using Foundation;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides DynamicPropertySymbols defined for the SystemDesign package to be exported as an
    /// instance of SymbolsExport.
    /// </summary>
    [ExportSymbols(DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName)]
    public sealed class DAQmxSymbols : SymbolsExport
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DAQmxSymbols() { }

        /// <summary>
        /// Built once from the schema's namespace string by XNamespace's implicit conversion. Every
        /// symbol below is named inside it, so changing that string changes the qualified names
        /// under which saved properties are written and matched on load.
        /// </summary>
        private static readonly XNamespace _xmlNamespace = ((XNamespace)DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The soft front panel identifiers, read under these names by some catalog items.
        /// </summary>
        public const string AnalogInputName = CatalogItemUtilities.AnalogInputPanel;
        /// <summary>
        /// Because these are const, their values are copied into any assembly that reads them at
        /// compile time. A change to the CatalogItemUtilities constants reaches those callers only
        /// when they are rebuilt.
        /// </summary>
        public const string AnalogOutputName = CatalogItemUtilities.AnalogOutputPanel;
        public const string CounterInputName = CatalogItemUtilities.CounterInputPanel;
        public const string CounterOutputName = CatalogItemUtilities.CounterOutputPanel;
        public const string DigitalInputName = CatalogItemUtilities.DigitalInputPanel;
        public const string DigitalOutputName = CatalogItemUtilities.DigitalOutputPanel;

        /// <summary>
        /// The driver package of the USB devices that name it in [PackageIdentifierString]; the same
        /// package id as DaqPackageData.StandardDriverPackage.
        /// </summary>
        public const string PackageIdentifierString = "ni-daqmx";
		
        /// <summary>
        /// The default is a one-element list holding "0", not an empty list. The single array is
        /// created during static initialization and serves as the default for every owner, so it
        /// must not be changed in place. Values go to and from storage through
        /// StringReadOnlyListSerializer, and two lists are compared by
        /// ListEqualityComparer&lt;string&gt;.Default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> AIInternalChannels = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("AIInternalChannels", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Same shape as the internal-channel list, with its own name so both can be stored on one
        /// item without clashing.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> AIChannels = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("AIChannels", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Output counterpart of the channel list above. It shares that default of a single "0"
        /// entry, so an item with no value set reports one entry, not none.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> AOChannels = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("AOChannels", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Line and port lists for digital input are kept as two symbols, DILines and DIPorts, each
        /// with the same one-entry default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> DILines = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("DILines", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Ports get the same serializer and comparer as lines; nothing here ties the two list
        /// lengths together.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> DIPorts = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("DIPorts", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Digital output lines and ports mirror the input pair, with the same serializer and
        /// comparer.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> DOLines = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("DOLines", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> DOPorts = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("DOPorts", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Counter input and output channel lists follow the same builder chain as the analog and
        /// digital lists.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> CIChannels = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("CIChannels", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> COChannels = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("COChannels", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// The pair defaults to false. The two are separate symbols, so nothing in this class ties
        /// the enabled flag to the has-sensor flag.
        /// </summary>
        public static readonly DynamicPropertySymbol<bool> AccessoryHasCJCSensor = DynamicPropertySymbol
            .CreateBuilder<bool>("AccessoryHasCJCSensor", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<bool> AccessoryCJCSensorEnabled = DynamicPropertySymbol
            .CreateBuilder<bool>("AccessoryCJCSensorEnabled", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>
        /// Support flag for the digital power-up state lists below. It is stored with the boolean
        /// serializer and defaults to false.
        /// </summary>
        public static readonly DynamicPropertySymbol<bool> IsDigitalPowerUpStateSupported = DynamicPropertySymbol
            .CreateBuilder<bool>("IsDigitalPowerUpStateSupported", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();
		
		 /// <summary>
		 /// Enum lists get a serializer made by CreateEnumReadOnlyListSerializer for their own enum
		 /// type, created once here at static initialization. The default is a single Low entry.
		 /// </summary>
		 public static readonly DynamicPropertySymbol<IReadOnlyList<DigitalPowerUpStatesEnum>> DigitalPowerUpStates = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<DigitalPowerUpStatesEnum>>("DigitalPowerUpStates", _xmlNamespace)
            .WithDefaultValue(new[] { DigitalPowerUpStatesEnum.Low })
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<DigitalPowerUpStatesEnum>())
            .WithEqualityComparer(ListEqualityComparer<DigitalPowerUpStatesEnum>.Default)
			.ToSymbol();
		
        /// <summary>
        /// The power-up lines are a separate string list that also defaults to one "0" entry, so
        /// with both defaults in place the state list and the line list each hold one element.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> DigitalPowerUpStateLines = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("DigitalPowerUpStateLines", _xmlNamespace)
			.WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();
		
		/// <summary>
		/// Support flag for the static analog output power-up lists below, default false.
		/// </summary>
		public static readonly DynamicPropertySymbol<bool> IsStaticAOPowerUpStateSupported = DynamicPropertySymbol
			.CreateBuilder<bool>("IsStaticAOPowerUpStateSupported", _xmlNamespace)
			.WithDefaultValue(false)
			.WithSerializer(PropertySerializers.BooleanSerializer)
			.ToSymbol();
		
		 /// <summary>
		 /// This list is compared with DoubleEqualityComparer.StaticAOValuesEqualityComparer,
		 /// unlike the plain double lists further down, which use
		 /// ListEqualityComparer&lt;double&gt;. Whether a new value counts as a change therefore
		 /// depends on that comparer. The default is a single 0.0.
		 /// </summary>
		 public static readonly DynamicPropertySymbol<IReadOnlyList<double>> StaticAOPowerUpStates = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<double>>("StaticAOPowerUpStates", _xmlNamespace)
            .WithDefaultValue(new[] { 0.0 })
            .WithSerializer(SystemDiagramPropertySerializers.DoubleReadOnlyListSerializer)
            .WithEqualityComparer(DoubleEqualityComparer.StaticAOValuesEqualityComparer)
            .ToSymbol();
			
		/// <summary>
		/// String line list for the static output group, defaulting to one "0" entry.
		/// </summary>
		public static readonly DynamicPropertySymbol<IReadOnlyList<string>> StaticAOPowerUpStateLines = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("StaticAOPowerUpStateLines", _xmlNamespace)
            .WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();
		
		/// <summary>
		/// Per-entry type as an enum list, defaulting to a single HighImpedance entry and saved
		/// with its own enum list serializer.
		/// </summary>
		public static readonly DynamicPropertySymbol<IReadOnlyList<StaticAoPowerUpStatesEnum>> StaticAOPowerUpStateTypes = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<StaticAoPowerUpStatesEnum>>("StaticAOPowerUpStateTypes", _xmlNamespace)
            .WithDefaultValue(new[] { StaticAoPowerUpStatesEnum.HighImpedance })
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<StaticAoPowerUpStatesEnum>())
            .WithEqualityComparer(ListEqualityComparer<StaticAoPowerUpStatesEnum>.Default)
			.ToSymbol();
			
		/// <summary>
		/// Supported types are held as plain ints, not as the enum above, and are saved with
		/// IntegerReadOnlyListSerializer. The default is one 0 entry.
		/// </summary>
		public static readonly DynamicPropertySymbol<IReadOnlyList<int>> StaticAOPowerUpSupportedTypes = DynamicPropertySymbol
			.CreateBuilder<IReadOnlyList<int>>("StaticAOPowerUpSupportedTypes", _xmlNamespace)
			.WithDefaultValue(new[] { 0 })
			.WithSerializer(SystemDiagramPropertySerializers.IntegerReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<int>.Default)
			.ToSymbol();
			
        /// <summary>
        /// The four static output limits are single doubles rather than lists. The literal 0 passed
        /// as the default is converted to 0.0 for the double-typed builder.
        /// </summary>
        public static readonly DynamicPropertySymbol<double> StaticAOPowerUpStateVoltageMaxValue = DynamicPropertySymbol
            .CreateBuilder<double>("StaticAOPowerUpStateVoltageMaxValue", _xmlNamespace)
            .WithDefaultValue(0)
            .WithSerializer(PropertySerializers.DoubleSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<double> StaticAOPowerUpStateCurrentMaxValue = DynamicPropertySymbol
            .CreateBuilder<double>("StaticAOPowerUpStateCurrentMaxValue", _xmlNamespace)
            .WithDefaultValue(0)
            .WithSerializer(PropertySerializers.DoubleSerializer)
            .ToSymbol();

        /// <summary>
        /// Minimum counterparts of the voltage and current limits, also defaulting to 0 and saved
        /// with DoubleSerializer.
        /// </summary>
        public static readonly DynamicPropertySymbol<double> StaticAOPowerUpStateVoltageMinValue = DynamicPropertySymbol
            .CreateBuilder<double>("StaticAOPowerUpStateVoltageMinValue", _xmlNamespace)
            .WithDefaultValue(0)
            .WithSerializer(PropertySerializers.DoubleSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<double> StaticAOPowerUpStateCurrentMinValue = DynamicPropertySymbol
            .CreateBuilder<double>("StaticAOPowerUpStateCurrentMinValue", _xmlNamespace)
            .WithDefaultValue(0)
            .WithSerializer(PropertySerializers.DoubleSerializer)
            .ToSymbol();

        /// <summary>
        /// Support flag for the pull-up and pull-down lists below, default false.
        /// </summary>
        public static readonly DynamicPropertySymbol<bool> IsDigitalPullUpPullDownSupported = DynamicPropertySymbol
            .CreateBuilder<bool>("IsDigitalPullUpPullDownSupported", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();		
		
        /// <summary>
        /// The default is a single PullDown entry, serialized through an enum list serializer built
        /// for this enum.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<DigitalPullUpPullDownEnum>> DigitalPullUpPullDownStates = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<DigitalPullUpPullDownEnum>>("DigitalPullUpPullDownStates", _xmlNamespace)
            .WithDefaultValue(new[] { DigitalPullUpPullDownEnum.PullDown })
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<DigitalPullUpPullDownEnum>())
            .WithEqualityComparer(ListEqualityComparer<DigitalPullUpPullDownEnum>.Default)
            .ToSymbol();

        /// <summary>
        /// Line list for the pull settings, a separate symbol with the usual one-entry "0" default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> DigitalPullUpPullDownLines = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("DigitalPullUpPullDownLines", _xmlNamespace)
			.WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Support flag for the logic family setting that follows, default false.
        /// </summary>
        public static readonly DynamicPropertySymbol<bool> IsDigitalPowerUpStateLogicFamilySupported = DynamicPropertySymbol
            .CreateBuilder<bool>("IsDigitalPowerUpStateLogicFamilySupported", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>
        /// Unlike most enum settings here, this is one value and not a list, so it uses
        /// PropertySerializers.CreateEnumSerializer and has no equality comparer set. The default
        /// is LogicFamily3Point3V.
        /// </summary>
        public static readonly DynamicPropertySymbol<DigitalPowerUpStateLogicFamilyEnum> DigitalPowerUpStateLogicFamily = DynamicPropertySymbol
            .CreateBuilder<DigitalPowerUpStateLogicFamilyEnum>("DigitalPowerUpStateLogicFamily", _xmlNamespace)
            .WithDefaultValue(DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V)
            .WithSerializer(PropertySerializers.CreateEnumSerializer<DigitalPowerUpStateLogicFamilyEnum>())
            .ToSymbol();

        /// <summary>
        /// Support flag for the sensor power lists below, default false.
        /// </summary>
        public static readonly DynamicPropertySymbol<bool> IsSensorPowerSupported = DynamicPropertySymbol
            .CreateBuilder<bool>("IsSensorPowerSupported", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>
        /// Enabled states are a bool list with a single false default, saved by
        /// BooleanReadOnlyListSerializer.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<bool>> SensorPowerEnabledStates = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<bool>>("SensorPowerEnabledStates", _xmlNamespace)
			.WithDefaultValue(new[] { false })
            .WithSerializer(SystemDiagramPropertySerializers.BooleanReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<bool>.Default)
            .ToSymbol();

        /// <summary>
        /// Values use DoubleEqualityComparer.SensorPowerValuesEqualityComparer. That comparer
        /// differs from the one for the static output values and from the one for the max and min
        /// lists below.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<double>> SensorPowerValues = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<double>>("SensorPowerValues", _xmlNamespace)
			.WithDefaultValue(new[] { 0.0 })
            .WithSerializer(SystemDiagramPropertySerializers.DoubleReadOnlyListSerializer)
            .WithEqualityComparer(DoubleEqualityComparer.SensorPowerValuesEqualityComparer)
            .ToSymbol();

        /// <summary>
        /// Sensor power lines use the usual string list serializer and a one-entry "0" default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> SensorPowerLines = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("SensorPowerLines", _xmlNamespace)
			.WithDefaultValue(new[] { "0" })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();
		
        /// <summary>
        /// Held as plain ints like StaticAOPowerUpSupportedTypes, not as SensorPowerTypesEnum, with
        /// a single 0 default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<int>> SensorPowerSupportedTypes = DynamicPropertySymbol
			.CreateBuilder<IReadOnlyList<int>>("SensorPowerSupportedTypes", _xmlNamespace)
			.WithDefaultValue(new[] { 0 })
			.WithSerializer(SystemDiagramPropertySerializers.IntegerReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<int>.Default)
			.ToSymbol();
			
        /// <summary>
        /// Enum list with a single AC entry as its default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<SensorPowerTypesEnum>> SensorPowerTypes = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<SensorPowerTypesEnum>>("SensorPowerTypes", _xmlNamespace)
            .WithDefaultValue(new[] { SensorPowerTypesEnum.AC })
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<SensorPowerTypesEnum>())
            .WithEqualityComparer(ListEqualityComparer<SensorPowerTypesEnum>.Default)
            .ToSymbol();
			
        /// <summary>
        /// Max and min are per-entry lists here, unlike the scalar static output limits, and are
        /// compared with ListEqualityComparer&lt;double&gt;.Default.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<double>> SensorPowerMaxValue = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<double>>("SensorPowerMaxValue", _xmlNamespace)
			.WithDefaultValue(new[] { 0.0 })
			.WithSerializer(SystemDiagramPropertySerializers.DoubleReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<double>.Default)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<IReadOnlyList<double>> SensorPowerMinValue = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<double>>("SensorPowerMinValue", _xmlNamespace)
            .WithDefaultValue(new[] { 0.0 })
            .WithSerializer(SystemDiagramPropertySerializers.DoubleReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<double>.Default)
            .ToSymbol();

        /// <summary>
        /// Built with AsNonPersistent and no serializer; its default is Unknown.
        /// </summary>
        public static readonly DynamicPropertySymbol<ReservationStatusEnum> LastReservationStatus = DynamicPropertySymbol
            .CreateBuilder<ReservationStatusEnum>("LastReservationStatus", _xmlNamespace)
            .WithDefaultValue(ReservationStatusEnum.Unknown)
            .AsNonPersistent()
            .ToSymbol();

        /// <summary>
        /// Unlike the symbols above, this builder sets no default value, so the starting value is
        /// whatever the builder supplies when none is given. It has an enum serializer and is
        /// marked AsTransientForDeployment.
        /// </summary>
        public static readonly DynamicPropertySymbol<RequestedReservationStatusEnum> RequestedReservationStatus = DynamicPropertySymbol
            .CreateBuilder<RequestedReservationStatusEnum>("RequestedReservationStatus", _xmlNamespace)
            .WithSerializer(PropertySerializers.CreateEnumSerializer<RequestedReservationStatusEnum>())
            .AsTransientForDeployment()
            .ToSymbol();

        /// <summary>
        /// Stored as a plain string with StringSerializer; no format check is applied in this
        /// class.
        /// </summary>
        public static readonly DynamicPropertySymbol<string> MACAddress = DynamicPropertySymbol
            .CreateBuilder<string>("MACAddress", _xmlNamespace)
            .WithDefaultValue("00:00:00:00:00:00")
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

       /// <summary>
       /// Non-persistent like the reservation status, defaulting to the empty string and with no
       /// serializer.
       /// </summary>
       public static readonly DynamicPropertySymbol<string> ProvidesSyncName = DynamicPropertySymbol
            .CreateBuilder<string>("ProvidesSyncName", _xmlNamespace)
            .WithDefaultValue(string.Empty)
            .AsNonPersistent()
            .ToSymbol();

        /// <summary>
        /// Unlike the channel lists, the default here is an empty list, so an item with no value
        /// set lists no connections.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> ConnectsToSyncNames = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("ConnectsToSyncNames", _xmlNamespace)
            .WithDefaultValue(new string[] { })
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>
        /// Sync link types are an enum list whose default is a zero-length array. The types and the
        /// names above are separate symbols.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<SyncLinkType>> ConnectsToSyncTypes = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<SyncLinkType>>("ConnectsToSyncTypes", _xmlNamespace)
            .WithDefaultValue(new SyncLinkType[0])
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<SyncLinkType>())
            .WithEqualityComparer(ListEqualityComparer<SyncLinkType>.Default)
            .ToSymbol();

        /// <summary>
        /// Static sync reservations also default to an empty enum list and use the same enum list
        /// serializer pattern.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<SyncReservationType>> StaticSyncReservations = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<SyncReservationType>>("StaticSyncReservations", _xmlNamespace)
            .WithDefaultValue(new SyncReservationType[0])
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<SyncReservationType>())
            .WithEqualityComparer(ListEqualityComparer<SyncReservationType>.Default)
            .ToSymbol();

        /// <summary>
        /// Gets whether the device supports the test panel user interface.
        /// </summary>
        public static readonly DynamicPropertySymbol<bool> IsTestPanelSupported = DynamicPropertySymbol
            .CreateBuilder<bool>("IsTestPanelSupported", _xmlNamespace)
            .WithDefaultValue(false)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

		/// <summary>
        /// Gets the names of the LED states (active, inactive, etc).
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> LedStateNames = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("LedStateNames", _xmlNamespace)
            .AsNonPersistent()
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();
		
        /// <summary>
        /// Gets the current states of the LEDs.
        /// </summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<LedStateEnum>> LedStates = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<LedStateEnum>>("LedStates", _xmlNamespace)
            .WithSerializer(SystemDiagramPropertySerializers.CreateEnumReadOnlyListSerializer<LedStateEnum>())
            .WithEqualityComparer(ListEqualityComparer<LedStateEnum>.Default)
            .ToSymbol();
    }
}
