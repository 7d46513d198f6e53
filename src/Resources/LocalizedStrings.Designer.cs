using System.Globalization;
using System.Resources;

namespace NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources
{
    /// <summary>
    /// Strongly typed access to the plug-in's strings in LocalizedStrings.resx, in the form a
    /// resx code generator gives: one property per resource name, each looked up with the
    /// current <see cref="Culture"/>. Keep the names here and in the .resx in step.
    /// </summary>
    internal static class LocalizedStrings
    {
        private static ResourceManager _resourceManager;

        /// <summary>
        /// The resource manager of this class. The .resx is embedded under the manifest name
        /// given here (see the EmbeddedResource item in the project file).
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// The culture used for every lookup; null means the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Looks up a localized string similar to 2.5 V.
        /// </summary>
        public static string _2Point5V => ResourceManager.GetString("_2Point5V", Culture);

        /// <summary>
        /// Looks up a localized string similar to 3.3 V.
        /// </summary>
        public static string _3Point3V => ResourceManager.GetString("_3Point3V", Culture);

        /// <summary>
        /// Looks up a localized string similar to 5 V.
        /// </summary>
        public static string _5V => ResourceManager.GetString("_5V", Culture);

        /// <summary>
        /// Looks up a localized string similar to AC.
        /// </summary>
        public static string AC => ResourceManager.GetString("AC", Culture);

        /// <summary>
        /// Looks up a localized string similar to Accessory Options.
        /// </summary>
        public static string AccessoryOptions => ResourceManager.GetString("AccessoryOptions", Culture);

        /// <summary>
        /// Looks up a localized string similar to Add RTSI Cable.
        /// </summary>
        public static string AddRtsiCable => ResourceManager.GetString("AddRtsiCable", Culture);

        /// <summary>
        /// Looks up a localized string similar to Analog Channel States Configuration.
        /// </summary>
        public static string AnalogChannelStatesConfiguration => ResourceManager.GetString("AnalogChannelStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Analog Output Device.
        /// </summary>
        public static string AnalogOutputDevice => ResourceManager.GetString("AnalogOutputDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to Bipolar DC.
        /// </summary>
        public static string BipolarDC => ResourceManager.GetString("BipolarDC", Culture);

        /// <summary>
        /// Looks up a localized string similar to Enable CJC sensor.
        /// </summary>
        public static string CjcCheckbox => ResourceManager.GetString("CjcCheckbox", Culture);

        /// <summary>
        /// Looks up a localized string similar to CompactDAQ Chassis.
        /// </summary>
        public static string CompactDAQChassis => ResourceManager.GetString("CompactDAQChassis", Culture);

        /// <summary>
        /// Looks up a localized string similar to Configuration.
        /// </summary>
        public static string Configuration => ResourceManager.GetString("Configuration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Configure Synchronization.
        /// </summary>
        public static string ConfigureSynchronization => ResourceManager.GetString("ConfigureSynchronization", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connected Devices.
        /// </summary>
        public static string ConnectedDevices => ResourceManager.GetString("ConnectedDevices", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connected RTSI Cable.
        /// </summary>
        public static string ConnectedRtsiCableGroup => ResourceManager.GetString("ConnectedRtsiCableGroup", Culture);

        /// <summary>
        /// Looks up a localized string similar to Cable name.
        /// </summary>
        public static string ConnectedRtsiCableNameLabel => ResourceManager.GetString("ConnectedRtsiCableNameLabel", Culture);

        /// <summary>
        /// Looks up a localized string similar to Cable name:.
        /// </summary>
        public static string ConnectedRtsiCableTooltipCableNameHeader => ResourceManager.GetString("ConnectedRtsiCableTooltipCableNameHeader", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connected devices:.
        /// </summary>
        public static string ConnectedRtsiCableTooltipConnectedDevicesHeader => ResourceManager.GetString("ConnectedRtsiCableTooltipConnectedDevicesHeader", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connected RTSI Cable.
        /// </summary>
        public static string ConnectedRtsiCableTooltipTitle => ResourceManager.GetString("ConnectedRtsiCableTooltipTitle", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connector 0.
        /// </summary>
        public static string Connector0 => ResourceManager.GetString("Connector0", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connector 1.
        /// </summary>
        public static string Connector1 => ResourceManager.GetString("Connector1", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connector 2.
        /// </summary>
        public static string Connector2 => ResourceManager.GetString("Connector2", Culture);

        /// <summary>
        /// Looks up a localized string similar to Connector 3.
        /// </summary>
        public static string Connector3 => ResourceManager.GetString("Connector3", Culture);

        /// <summary>
        /// Looks up a localized string similar to Counter/Timer Device.
        /// </summary>
        public static string CounterTimerDevice => ResourceManager.GetString("CounterTimerDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Analog Input Module.
        /// </summary>
        public static string CSeriesAnalogInputModule => ResourceManager.GetString("CSeriesAnalogInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Counter Digital Input Module.
        /// </summary>
        public static string CSeriesCounterDigitalInputModule => ResourceManager.GetString("CSeriesCounterDigitalInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Current Input Module.
        /// </summary>
        public static string CSeriesCurrentInputModule => ResourceManager.GetString("CSeriesCurrentInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Current Output Module.
        /// </summary>
        public static string CSeriesCurrentOutputModule => ResourceManager.GetString("CSeriesCurrentOutputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Digital Module.
        /// </summary>
        public static string CSeriesDigitalModule => ResourceManager.GetString("CSeriesDigitalModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Frequency Input Module.
        /// </summary>
        public static string CSeriesFrequencyInputModule => ResourceManager.GetString("CSeriesFrequencyInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Relay Output Module.
        /// </summary>
        public static string CSeriesRelayOutputModule => ResourceManager.GetString("CSeriesRelayOutputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Sound and Vibration Input Module.
        /// </summary>
        public static string CSeriesSoundAndVibrationInputModule => ResourceManager.GetString("CSeriesSoundAndVibrationInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Strain Bridge Input Module.
        /// </summary>
        public static string CSeriesStrainBridgeInputModule => ResourceManager.GetString("CSeriesStrainBridgeInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Synchronization Module.
        /// </summary>
        public static string CSeriesSynchronizationModule => ResourceManager.GetString("CSeriesSynchronizationModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Temperature Input Module.
        /// </summary>
        public static string CSeriesTemperatureInputModule => ResourceManager.GetString("CSeriesTemperatureInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Universal Analog Input Module.
        /// </summary>
        public static string CSeriesUniversalAnalogInputModule => ResourceManager.GetString("CSeriesUniversalAnalogInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series User Interface Module.
        /// </summary>
        public static string CSeriesUserInterfaceModule => ResourceManager.GetString("CSeriesUserInterfaceModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Voltage Input Module.
        /// </summary>
        public static string CSeriesVoltageInputModule => ResourceManager.GetString("CSeriesVoltageInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to C Series Voltage Output Module.
        /// </summary>
        public static string CSeriesVoltageOutputModule => ResourceManager.GetString("CSeriesVoltageOutputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to Current.
        /// </summary>
        public static string Current => ResourceManager.GetString("Current", Culture);

        /// <summary>
        /// Looks up a localized string similar to DAQ Accessory.
        /// </summary>
        public static string DAQAccessory => ResourceManager.GetString("DAQAccessory", Culture);

        /// <summary>
        /// Looks up a localized string similar to DAQmx System Model.
        /// </summary>
        public static string DAQmxSystemDesignerPluginSystemModelFeatureName => ResourceManager.GetString("DAQmxSystemDesignerPluginSystemModelFeatureName", Culture);

        /// <summary>
        /// Looks up a localized string similar to DAQ Driver.
        /// </summary>
        public static string DAQPackageDisplayName => ResourceManager.GetString("DAQPackageDisplayName", Culture);

        /// <summary>
        /// Looks up a localized string similar to DAQ Driver Runtime.
        /// </summary>
        public static string DAQRuntimePackageDisplayName => ResourceManager.GetString("DAQRuntimePackageDisplayName", Culture);

        /// <summary>
        /// Looks up a localized string similar to DC.
        /// </summary>
        public static string DC => ResourceManager.GetString("DC", Culture);

        /// <summary>
        /// Looks up a localized string similar to Device.
        /// </summary>
        public static string Device => ResourceManager.GetString("Device", Culture);

        /// <summary>
        /// Looks up a localized string similar to Digital Channel States Configuration.
        /// </summary>
        public static string DigitalChannelStatesConfiguration => ResourceManager.GetString("DigitalChannelStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Digital I/O Device.
        /// </summary>
        public static string DigitalIODevice => ResourceManager.GetString("DigitalIODevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to Digital Logic Level Configuration.
        /// </summary>
        public static string DigitalLogicLevelConfiguration => ResourceManager.GetString("DigitalLogicLevelConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Another module in the same chassis already uses this hardware alias..
        /// </summary>
        public static string DuplicateHardwareAlias => ResourceManager.GetString("DuplicateHardwareAlias", Culture);

        /// <summary>
        /// Looks up a localized string similar to Enabled State.
        /// </summary>
        public static string EnabledState => ResourceManager.GetString("EnabledState", Culture);

        /// <summary>
        /// Looks up a localized string similar to Unable to access the network device at {0}..
        /// </summary>
        public static string ExceptionMessageUnableToAccessNetworkDevice => ResourceManager.GetString("ExceptionMessageUnableToAccessNetworkDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Sound and Vibration Input Bank.
        /// </summary>
        public static string FieldDAQSoundAndVibrationInputBank => ResourceManager.GetString("FieldDAQSoundAndVibrationInputBank", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Sound and Vibration Input Device.
        /// </summary>
        public static string FieldDAQSoundAndVibrationInputDevice => ResourceManager.GetString("FieldDAQSoundAndVibrationInputDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Strain Bridge Input Bank.
        /// </summary>
        public static string FieldDAQStrainBridgeInputBank => ResourceManager.GetString("FieldDAQStrainBridgeInputBank", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Strain Bridge Input Device.
        /// </summary>
        public static string FieldDAQStrainBridgeInputDevice => ResourceManager.GetString("FieldDAQStrainBridgeInputDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Temperature Input Bank.
        /// </summary>
        public static string FieldDAQTemperatureInputBank => ResourceManager.GetString("FieldDAQTemperatureInputBank", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Temperature Input Device.
        /// </summary>
        public static string FieldDAQTemperatureInputDevice => ResourceManager.GetString("FieldDAQTemperatureInputDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Voltage Input Bank.
        /// </summary>
        public static string FieldDAQVoltageInputBank => ResourceManager.GetString("FieldDAQVoltageInputBank", Culture);

        /// <summary>
        /// Looks up a localized string similar to FieldDAQ Voltage Input Device.
        /// </summary>
        public static string FieldDAQVoltageInputDevice => ResourceManager.GetString("FieldDAQVoltageInputDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to High.
        /// </summary>
        public static string High => ResourceManager.GetString("High", Culture);

        /// <summary>
        /// Looks up a localized string similar to High Impedance.
        /// </summary>
        public static string HighImpedance => ResourceManager.GetString("HighImpedance", Culture);

        /// <summary>
        /// Looks up a localized string similar to Input Biasing.
        /// </summary>
        public static string InputBiasing => ResourceManager.GetString("InputBiasing", Culture);

        /// <summary>
        /// Looks up a localized string similar to The hardware alias is not a valid name..
        /// </summary>
        public static string InvalidHardwareAlias => ResourceManager.GetString("InvalidHardwareAlias", Culture);

        /// <summary>
        /// Looks up a localized string similar to LED Settings.
        /// </summary>
        public static string LedSettingsLabelTitle => ResourceManager.GetString("LedSettingsLabelTitle", Culture);

        /// <summary>
        /// Looks up a localized string similar to Blinking Green.
        /// </summary>
        public static string LedStateBlinkingGreen => ResourceManager.GetString("LedStateBlinkingGreen", Culture);

        /// <summary>
        /// Looks up a localized string similar to Blinking Yellow.
        /// </summary>
        public static string LedStateBlinkingYellow => ResourceManager.GetString("LedStateBlinkingYellow", Culture);

        /// <summary>
        /// Looks up a localized string similar to Off.
        /// </summary>
        public static string LedStateOff => ResourceManager.GetString("LedStateOff", Culture);

        /// <summary>
        /// Looks up a localized string similar to Solid Green.
        /// </summary>
        public static string LedStateSolidGreen => ResourceManager.GetString("LedStateSolidGreen", Culture);

        /// <summary>
        /// Looks up a localized string similar to Solid Yellow.
        /// </summary>
        public static string LedStateSolidYellow => ResourceManager.GetString("LedStateSolidYellow", Culture);

        /// <summary>
        /// Looks up a localized string similar to Auto Routing.
        /// </summary>
        public static string LineAutoRouting => ResourceManager.GetString("LineAutoRouting", Culture);

        /// <summary>
        /// Looks up a localized string similar to Manual Routing.
        /// </summary>
        public static string LineManualRouting => ResourceManager.GetString("LineManualRouting", Culture);

        /// <summary>
        /// Looks up a localized string similar to Line {0}.
        /// </summary>
        public static string LineNumber => ResourceManager.GetString("LineNumber", Culture);

        /// <summary>
        /// Looks up a localized string similar to Line State.
        /// </summary>
        public static string LineState => ResourceManager.GetString("LineState", Culture);

        /// <summary>
        /// Looks up a localized string similar to Low.
        /// </summary>
        public static string Low => ResourceManager.GetString("Low", Culture);

        /// <summary>
        /// Looks up a localized string similar to Multifunction I/O Device.
        /// </summary>
        public static string MultifunctionIODevice => ResourceManager.GetString("MultifunctionIODevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to MyDAQ Student Data Acquisition Device.
        /// </summary>
        public static string MyDAQStudentDataAcquisitionDevice => ResourceManager.GetString("MyDAQStudentDataAcquisitionDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to This name is already in use..
        /// </summary>
        public static string NameInUse => ResourceManager.GetString("NameInUse", Culture);

        /// <summary>
        /// Looks up a localized string similar to Simulated DAQ Device.
        /// </summary>
        public static string NISimulatedDAQDevice => ResourceManager.GetString("NISimulatedDAQDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to Port.
        /// </summary>
        public static string Port => ResourceManager.GetString("Port", Culture);

        /// <summary>
        /// Looks up a localized string similar to Powered Sensor States Channel Configuration.
        /// </summary>
        public static string PoweredSensorStatesChannelConfiguration => ResourceManager.GetString("PoweredSensorStatesChannelConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Powered Sensor States Configuration.
        /// </summary>
        public static string PoweredSensorStatesConfiguration => ResourceManager.GetString("PoweredSensorStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to The powered sensor states cannot be accessed because the device is not reserved by this computer..
        /// </summary>
        public static string PoweredSensorStatesInnaccesibleDeviceNotReservedMessage => ResourceManager.GetString("PoweredSensorStatesInnaccesibleDeviceNotReservedMessage", Culture);

        /// <summary>
        /// Looks up a localized string similar to The powered sensor states cannot be accessed..
        /// </summary>
        public static string PoweredSensorStatesInnaccesibleUnknownReasonMessage => ResourceManager.GetString("PoweredSensorStatesInnaccesibleUnknownReasonMessage", Culture);

        /// <summary>
        /// Looks up a localized string similar to Power Type.
        /// </summary>
        public static string PowerType => ResourceManager.GetString("PowerType", Culture);

        /// <summary>
        /// Looks up a localized string similar to Power-Up States Configuration.
        /// </summary>
        public static string PowerUpStatesConfiguration => ResourceManager.GetString("PowerUpStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Some values were out of range and have been coerced to values the device accepts. The coerced values are highlighted..
        /// </summary>
        public static string PowerValuesCoerced => ResourceManager.GetString("PowerValuesCoerced", Culture);

        /// <summary>
        /// Looks up a localized string similar to Pull Down.
        /// </summary>
        public static string PullDown => ResourceManager.GetString("PullDown", Culture);

        /// <summary>
        /// Looks up a localized string similar to Pull Up.
        /// </summary>
        public static string PullUp => ResourceManager.GetString("PullUp", Culture);

        /// <summary>
        /// Looks up a localized string similar to Pull-Up/Pull-Down States Configuration.
        /// </summary>
        public static string PullUpPullDownStatesConfiguration => ResourceManager.GetString("PullUpPullDownStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Amplifier Module.
        /// </summary>
        public static string PXIAmplifierModule => ResourceManager.GetString("PXIAmplifierModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Analog Input Module.
        /// </summary>
        public static string PXIAnalogInputModule => ResourceManager.GetString("PXIAnalogInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Analog Output Module.
        /// </summary>
        public static string PXIAnalogOutputModule => ResourceManager.GetString("PXIAnalogOutputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Counter/Timer Module.
        /// </summary>
        public static string PXICounterTimerModule => ResourceManager.GetString("PXICounterTimerModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Digital I/O Module.
        /// </summary>
        public static string PXIDigitalIOModule => ResourceManager.GetString("PXIDigitalIOModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Displacement Input Module.
        /// </summary>
        public static string PXIDisplacementInputModule => ResourceManager.GetString("PXIDisplacementInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Multifunction I/O Module.
        /// </summary>
        public static string PXIMultifunctionIOModule => ResourceManager.GetString("PXIMultifunctionIOModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Sound and Vibration Module.
        /// </summary>
        public static string PXISoundAndVibrationModule => ResourceManager.GetString("PXISoundAndVibrationModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Strain Bridge Input Module.
        /// </summary>
        public static string PXIStrainBridgeInputModule => ResourceManager.GetString("PXIStrainBridgeInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to PXI Temperature Input Module.
        /// </summary>
        public static string PXITemperatureInputModule => ResourceManager.GetString("PXITemperatureInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to Remove RTSI Cable.
        /// </summary>
        public static string RemoveRtsiCable => ResourceManager.GetString("RemoveRtsiCable", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retrieving the analog channel states configuration....
        /// </summary>
        public static string RetrievingAnalogChannelStatesConfiguration => ResourceManager.GetString("RetrievingAnalogChannelStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retrieving the digital channel states configuration....
        /// </summary>
        public static string RetrievingDigitalChannelStatesConfiguration => ResourceManager.GetString("RetrievingDigitalChannelStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retrieving the digital logic level configuration....
        /// </summary>
        public static string RetrievingDigitalLogicLevelConfiguration => ResourceManager.GetString("RetrievingDigitalLogicLevelConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retrieving the powered sensor states configuration....
        /// </summary>
        public static string RetrievingPoweredSensorStatesConfiguration => ResourceManager.GetString("RetrievingPoweredSensorStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retrieving the pull-up/pull-down states configuration....
        /// </summary>
        public static string RetrievingPullUpPullDownStatesConfiguration => ResourceManager.GetString("RetrievingPullUpPullDownStatesConfiguration", Culture);

        /// <summary>
        /// Looks up a localized string similar to Retrieving Settings.
        /// </summary>
        public static string RetrievingSettings => ResourceManager.GetString("RetrievingSettings", Culture);

        /// <summary>
        /// Looks up a localized string similar to RTSI Cable.
        /// </summary>
        public static string RtsiCableDisplayName => ResourceManager.GetString("RtsiCableDisplayName", Culture);

        /// <summary>
        /// Looks up a localized string similar to The RTSI cable could not be created: {0}.
        /// </summary>
        public static string RtsiCreationFailedMessage => ResourceManager.GetString("RtsiCreationFailedMessage", Culture);

        /// <summary>
        /// Looks up a localized string similar to RTSI Cable Creation Failed.
        /// </summary>
        public static string RtsiCreationFailedTitle => ResourceManager.GetString("RtsiCreationFailedTitle", Culture);

        /// <summary>
        /// Looks up a localized string similar to Disabled.
        /// </summary>
        public static string SensorPowerDisabled => ResourceManager.GetString("SensorPowerDisabled", Culture);

        /// <summary>
        /// Looks up a localized string similar to Enabled.
        /// </summary>
        public static string SensorPowerEnabled => ResourceManager.GetString("SensorPowerEnabled", Culture);

        /// <summary>
        /// Looks up a localized string similar to Soft Front Panel.
        /// </summary>
        public static string SoftFrontPanel => ResourceManager.GetString("SoftFrontPanel", Culture);

        /// <summary>
        /// Looks up a localized string similar to Sound and Vibration Device.
        /// </summary>
        public static string SoundAndVibrationDevice => ResourceManager.GetString("SoundAndVibrationDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to Temperature Input Device.
        /// </summary>
        public static string TemperatureInputDevice => ResourceManager.GetString("TemperatureInputDevice", Culture);

        /// <summary>
        /// Looks up a localized string similar to TestScale Chassis.
        /// </summary>
        public static string TestScaleChassis => ResourceManager.GetString("TestScaleChassis", Culture);

        /// <summary>
        /// Looks up a localized string similar to TestScale Digital Module.
        /// </summary>
        public static string TestScaleDigitalModule => ResourceManager.GetString("TestScaleDigitalModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to TestScale Power Module.
        /// </summary>
        public static string TestScalePowerModule => ResourceManager.GetString("TestScalePowerModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to TestScale Voltage Input Module.
        /// </summary>
        public static string TestScaleVoltageInputModule => ResourceManager.GetString("TestScaleVoltageInputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to TestScale Voltage Output Module.
        /// </summary>
        public static string TestScaleVoltageOutputModule => ResourceManager.GetString("TestScaleVoltageOutputModule", Culture);

        /// <summary>
        /// Looks up a localized string similar to Tristate.
        /// </summary>
        public static string Tristate => ResourceManager.GetString("Tristate", Culture);

        /// <summary>
        /// Looks up a localized string similar to Value.
        /// </summary>
        public static string Value => ResourceManager.GetString("Value", Culture);

        /// <summary>
        /// Looks up a localized string similar to Voltage.
        /// </summary>
        public static string Voltage => ResourceManager.GetString("Voltage", Culture);
    }
}
