using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Envoys;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Shared builders for catalog items; name arrays are built once and copied, so callers get
    /// fresh arrays they may change.
    /// </summary>
    internal static class CatalogItemUtilities
    {
        /// <summary>
        /// Bounds of the line cache; a port number of 12 or more, or more than 32 lines on a port,
        /// falls outside it.
        /// </summary>
        private const int MaxPorts = 12;
        private const int MaxLinesPerPort = 32;

        // Generic name caches
        private static readonly string[] _analogInputChannels = GetSequentialNames("ai", 208);
        /// <summary>
        /// Each Get*Names count must not exceed its cache size (ai 208, ao 64, ctr 8, port 12), or
        /// Array.Copy throws.
        /// </summary>
        private static readonly string[] _analogOutputChannels = GetSequentialNames("ao", 64);
        private static readonly string[] _counterChannels = GetSequentialNames("ctr", 8);
        private static readonly string[] _ports = GetSequentialNames("port", MaxPorts);
        /// <summary>
        /// Flat cache of 12 x 32 = 384 names; port p line l sits at index p * 32 + l.
        /// </summary>
        private static readonly string[] _lines = GetLineNamesCache(MaxPorts, MaxLinesPerPort);

        /// <summary>
        /// Soft front panel identifiers, matched as exact strings against SupportedSoftFrontPanels.
        /// </summary>
        public const string AnalogInputPanel = "NationalInstruments.InstrumentFramework.AnalogInput";
        public const string AnalogOutputPanel = "NationalInstruments.InstrumentFramework.AnalogOutput";

        public const string DigitalInputPanel = "NationalInstruments.InstrumentFramework.DigitalInput";

        public const string DigitalOutputPanel = "NationalInstruments.InstrumentFramework.DigitalOutput";

        public const string CounterInputPanel = "NationalInstruments.InstrumentFramework.CounterInput";

        public const string CounterOutputPanel = "NationalInstruments.InstrumentFramework.CounterOutput";

        /// <summary>
        /// The plug-in's system model XML namespace, read under these names by some catalog items.
        /// </summary>
        public const string DAQmxNamespace = DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName;
        public const string DAQmxPluginNamespaceUrl = DAQmxNamespace;
        public const string DeviceCatalogItemNamespaceName = DAQmxNamespace;

        /// <summary>
        /// Returns first <paramref name="count"/> analog input channel names, named "ai0" - "ai&lt;<paramref name="count"/>-1&gt;"
        /// </summary>
        public static string[] GetAnalogInputNames(int count) => GetChannelNames(_analogInputChannels, count);
        
        /// <summary>
        /// Returns first <paramref name="count"/> analog output channel names, named "ao0" - "ao&lt;<paramref name="count"/>-1&gt;"
        /// </summary>
        public static string[] GetAnalogOutputNames(int count) => GetChannelNames(_analogOutputChannels, count);

        /// <summary>
        /// Returns first <paramref name="count"/> counter channel names, named "ctr0" - "ctr&lt;<paramref name="count"/>-1&gt;"
        /// </summary>
        public static string[] GetCounterNames(int count) => GetChannelNames(_counterChannels, count);

        /// <summary>
        /// Returns first <paramref name="count"/> port names, named "port0" - "port&lt;<paramref name="count"/>-1&gt;"
        /// </summary>
        public static string[] GetPortNames(int count) => GetChannelNames(_ports, count);

        /// <summary>
        /// Fills <paramref name="destinationArray"/> with the first <paramref name="count"/> port names, named "port0" - "port&lt;<paramref name="count"/>-1&gt;"
        /// </summary>
        public static void FillPortNames(string[] destinationArray, int count) => FillChannelNames(destinationArray, _ports, count);

        /// <summary>
        /// Returns line names for the given digital line/port info.
        /// (e.g. { (0, 8), (2, 8) } represents 8 lines on port0 and 8 lines on port2.)
        /// </summary>
        public static string[] GetLineNames(params (int PortNumber, int NumberOfLines)[] info)
        {
            // First pass sizes the result so it is allocated exactly once; e.g. (0,8),(2,8) gives
            // 16.
            int numberOfLines = 0;
            foreach (var lineInfo in info)
            {
                var (_, LinesOnPort) = lineInfo;
                numberOfLines += LinesOnPort;
            }

            // No arguments gives an empty array.
            var lineNames = new string[numberOfLines];
            int index = 0;
            foreach (var lineInfo in info)
            {
                var (PortNumber, LinesOnPort) = lineInfo;
                var portIndex = PortNumber;
                // Start of this port in the cache; port 2 begins at 2 * 32 = 64, so (2,8) copies
                // port2/line0 to port2/line7.
                var lineIndex = portIndex * MaxLinesPerPort;
                // Line counts above 32 would run into the next port's names, and past the cache
                // end Array.Copy throws.
                Array.Copy(_lines, lineIndex, lineNames, index, LinesOnPort);
                index += LinesOnPort;
            }
            
            return lineNames;
        }
        
        /// <summary>
        /// Copies the first <paramref name="count"/> names into a right sized string[], avoiding the need to parse or create more strings.
        /// </summary>
        private static string[] GetChannelNames(string[] namesCache, int count)
        {
            // A count of zero gives an empty array; a negative count throws.
            var channelArray = new string[count];
            Array.Copy(namesCache, channelArray, count);
            return channelArray;
        }

        /// <summary>
        /// Copies the first <paramref name="count"/> names into <paramref name="destinationArray"/>, avoiding the need to parse or create more strings.
        /// </summary>
        private static void FillChannelNames(string[] destinationArray, string[] namesCache, int count)
        {
            // destinationArray must have room for count names; any further elements are left
            // unchanged.
            Array.Copy(namesCache, destinationArray, count);
        }

        /// <summary>
        /// Returns an array of <paramref name="count"/> strings, named as <paramref name="prefix"/> + the index (e.g. ("ai", 4) returns { "ai0", "ai1", "ai2", "ai3" })
        /// </summary>
        private static string[] GetSequentialNames(string prefix, int count)
        {
            var names = new string[count];
            FillSequentialNames(names, prefix, count);
            return names;
        }

        /// <summary>
        /// Fills <paramref name="names"/> with a range of strings sequentially beginning at <paramref name="offset"/>, named as <paramref name="prefix"/> + the index (e.g. ("ai", 4) fills { "ai0", "ai1", "ai2", "ai3" })
        /// </summary>
        private static void FillSequentialNames(string[] names, string prefix, int count, int offset = 0)
        {
            // Names are numbered from 0 however large offset is; offset only sets where they are
            // written.
            for (int i = 0; i < count; i++)
                names[offset + i] = $"{prefix}{i}";
        }

        /// <summary>
        /// Pre-populates every line along every port, so any hardware's digital line names can be captured via string[] copying
        /// </summary>
        private static string[] GetLineNamesCache(int maxPorts, int maxLinesPerPort)
        {
            // Row-major: each port occupies a run of maxLinesPerPort entries.
            var lines = new string[maxPorts * maxLinesPerPort];
            for (int i = 0; i < maxPorts; i++)
            {
                // The inner loop repeats the same fill of the whole port maxLinesPerPort times, so
                // every pass writes identical names.
                for (int j = 0; j < maxLinesPerPort; j++)
                {
                    // Fills entries i*32 to i*32+31 with "port{i}/line0" to "port{i}/line31".
                    FillSequentialNames(lines, $"port{i}/line", maxLinesPerPort, i * maxLinesPerPort);
                }
            }

            return lines;
        }
        /// <summary>
        /// Returns an array with <paramref name="count"/> elements of <paramref name="value"/>
        /// </summary>
        public static T[] CreateArray<T>(T value, int count)
        {
            // Count zero gives an empty array; a negative count throws.
            var array = new T[count];
            Array.Fill(array, value);
            return array;
        }

        /// <summary>
        /// Returns an array with <paramref name="count1"/> elements of <paramref name="value1"/>
        /// and <paramref name="count2"/> elements of <paramref name="value2"/>
        /// </summary>
        public static T[] CreateArray<T>(T value1, int count1, T value2, int count2)
        {
            // Fills value1 first, then value2; e.g. (High, 2, Low, 3) gives High, High, Low, Low,
            // Low.
            var array = new T[count1 + count2];
            Array.Fill(array, value1, 0, count1);
            Array.Fill(array, value2, count1, count2);
            return array;
        }

        /// <summary>
        /// Populates all SensorPowerTypes-related properties.
        /// </summary>
        /// <remarks>
        /// See DAQmxDevice_GetSensorPowerTypes(), DAQmxDevice_GetSensorPowerLines(),
        /// and DAQmxDevice_GetSensorPowerSupportedTypes() in DAQmx.h for more information concerning types.
        /// </remarks>
        public static void SetSensorPowerValues(ICatalogItemBuilder builder, ISystemModelContent content,
                                                IReadOnlyList<string> lines,
                                                IReadOnlyList<bool> enabledStates,
                                                IReadOnlyList<double> values,
                                                IReadOnlyList<double> minValues,
                                                IReadOnlyList<double> maxValues,
                                                IReadOnlyList<SensorPowerTypesEnum> types,
                                                IReadOnlyList<int> supportedTypes)
        {
            // Sets the supported flag along with the data; all lists are index-aligned per line,
            // so lengths should match lines.
            builder.SetValue(content, DAQmxSymbols.IsSensorPowerSupported, true);
            builder.SetValue(content, DAQmxSymbols.SensorPowerLines, lines);
            builder.SetValue(content, DAQmxSymbols.SensorPowerEnabledStates, enabledStates);
            builder.SetValue(content, DAQmxSymbols.SensorPowerValues, values);
            builder.SetValue(content, DAQmxSymbols.SensorPowerMinValue, minValues);
            builder.SetValue(content, DAQmxSymbols.SensorPowerMaxValue, maxValues);
            builder.SetValue(content, DAQmxSymbols.SensorPowerTypes, types);
            builder.SetValue(content, DAQmxSymbols.SensorPowerSupportedTypes, supportedTypes);
        }

        /// <summary>
        /// Populates all StaticAOPowerUp-type properties.
        /// </summary>
        /// <remarks>
        /// See DAQmxDevice_GetStaticAOPowerUpStateLines(), DAQmxDevice_GetStaticAOPowerUpStates(),
        /// DAQmxDevice_GetStaticAOPowerUpStateTypes(), and DAQmxDevice_GetStaticAOPowerUpSupportedTypes()
        /// in DAQmx.h for more information concerning types.
        /// </remarks>
        public static void SetStaticAOStates(ICatalogItemBuilder builder, ISystemModelContent content,
                                                IReadOnlyList<string> lines,
                                                IReadOnlyList<double> states,
                                                IReadOnlyList<StaticAoPowerUpStatesEnum> types,
                                                IReadOnlyList<int> supportedTypes)
        {
            // States, types and lines are read index by index, so keep their lengths equal.
            builder.SetValue(content, DAQmxSymbols.IsStaticAOPowerUpStateSupported, true);
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStateLines, lines);
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStates, states);
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStateTypes, types);
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpSupportedTypes, supportedTypes);
        }

        /// <summary>
        /// Populates StaticAOPowerUpStateVoltageMinValue and StaticAOPowerUpStateVoltageMaxValue
        /// </summary>
        public static void SetStaticAOVoltageRange(ICatalogItemBuilder builder, ISystemModelContent content, double min, double max)
        {
            // Only the range is set; the supported flag comes from SetStaticAOStates.
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStateVoltageMinValue, min);
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStateVoltageMaxValue, max);
        }

        /// <summary>
        /// Populates StaticAOPowerUpStateCurrentMinValue and StaticAOPowerUpStateCurrentMaxValue
        /// </summary>
        public static void SetStaticAOCurrentRange(ICatalogItemBuilder builder, ISystemModelContent content, double min, double max)
        {
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStateCurrentMinValue, min);
            builder.SetValue(content, DAQmxSymbols.StaticAOPowerUpStateCurrentMaxValue, max);
        }

        /// <summary>
        /// Populates all digital power-up properties.
        /// </summary>
        /// <remarks>
        /// See DAQmxDevice_GetDigitalPowerUpStateLines(), DAQmxDevice_GetDigitalPowerUpStates(), et al.
        /// in DAQmx.h for more information concerning power-up types.
        /// </remarks>
        public static void SetDigitalPowerUpStates(this ICatalogItemBuilder builder, ISystemModelContent content,
                                                IReadOnlyList<string> lines,
                                                params IReadOnlyList<DigitalPowerUpStatesEnum> states)
        {
            // states[i] applies to lines[i]; keep both lists the same length.
            builder.SetValue(content, DAQmxSymbols.IsDigitalPowerUpStateSupported, true);
            builder.SetValue(content, DAQmxSymbols.DigitalPowerUpStateLines, lines);
            builder.SetValue(content, DAQmxSymbols.DigitalPowerUpStates, states);
        }

        /// <summary>
        /// Populates DigitalPowerUpStateLogicFamily when <paramref name="family"/> is represented by an int in DAQmx.h.
        /// </summary>
        public static void SetDigitalPowerUpStateLogicFamily(ICatalogItemBuilder builder, ISystemModelContent content, DigitalPowerUpStateLogicFamilyEnum family)
        {
            // Sets the supported flag along with the value so the family is taken into account.
            builder.SetValue(content, DAQmxSymbols.IsDigitalPowerUpStateLogicFamilySupported, true);
            builder.SetValue(content, DAQmxSymbols.DigitalPowerUpStateLogicFamily, family);
        }

        
        /// <summary>
        /// Populates all digital pull-up-pull-down properties.
        /// </summary>
        public static void SetDigitalPullUpPullDownStates(this ICatalogItemBuilder builder, ISystemModelContent content,
                                                          IReadOnlyList<string> lines,
                                                          IReadOnlyList<DigitalPullUpPullDownEnum> states)
        {
            // states[i] applies to lines[i]; keep both lists the same length.
            builder.SetValue(content, DAQmxSymbols.IsDigitalPullUpPullDownSupported, true);
            builder.SetValue(content, DAQmxSymbols.DigitalPullUpPullDownLines, lines);
            builder.SetValue(content, DAQmxSymbols.DigitalPullUpPullDownStates, states);
        }


        /// <summary>
        /// Adds all CompactDAQ-style slot connectors to the <paramref name="chassis"/> <see cref="IProcess"/>
        /// </summary>
        public static void AddCompactDaqSlotConnectors(this ICatalogItemBuilder builder, IProcess chassis, int slotCount)
        {
            // Slots are numbered from 1, and the names "Slot{n}" are what AddFieldDaqSubprocesses
            // looks up.
            var helper = builder.GetHighLevelHelper<IChassisHighLevelHelper>();
            for (int slotIndex = 1; slotIndex <= slotCount; slotIndex++)
            {
                var connectors = new[]
                {
                    new SlotConnectorInfo($"Slot{slotIndex}Connector", CompactDaqConnectorCatalogItem.Name)
                };

                // The slot name, index and connector name all use the same number.
                helper.AddSlot(chassis, $"Slot{slotIndex}", slotIndex, connectors);
            }
        }

        /// <summary>
        /// Adds all TestScale-style slot connectors to the <paramref name="chassis"/> <see cref="IProcess"/>
        /// </summary>
        public static void AddTestScaleSlotConnectors(ICatalogItemBuilder builder, IProcess chassis, int slotCount)
        {
            // Same layout as the CompactDAQ slots, but with a TestScale connector.
            var helper = builder.GetHighLevelHelper<IChassisHighLevelHelper>();
            for (int slotIndex = 1; slotIndex <= slotCount; slotIndex++)
            {
                var connectors = new[]
                {
                    new SlotConnectorInfo($"Slot{slotIndex}Connector", TestScaleConnectorCatalogItem.Name)
                };

                helper.AddSlot(chassis, $"Slot{slotIndex}", slotIndex, connectors);
            }
        }

        /// <summary>
        /// Builds, instantiates, initializes, and adds the <see cref="IProcess"/> subprocesses.
        /// </summary>
        /// <param name="builder">The <see cref="ICatalogItemBuilder"/></param>
        /// <param name="chassis">The <see cref="IProcess"/> subprocess will be added to.</param>
        /// <param name="displayName">The <see cref="Symbols.AliasName"/> to use for the for slot.</param>
        /// <param name="catalogItemNames">The catalog items to instantiate.</param>
        /// <remarks>
        /// The first slot will begin at index 1 as is standard for CompactDAQ chassis'.
        /// </remarks>
        public static void AddFieldDaqSubprocesses(ICatalogItemBuilder builder, IProcess chassis, string displayName, params System.Xml.Linq.XName[] catalogItemNames)
        {
            // Module i goes into Slot(i+1), in argument order; all modules get the same alias
            // displayName.
            for (int idx = 0; idx < catalogItemNames.Length; idx++)
            {
                int slotIndex = idx + 1;
                // Slots must already exist, e.g. from AddCompactDaqSlotConnectors; First throws if
                // the chassis has too few slots.
                var slot = chassis.Subprocesses.First(p => p.Name == $"Slot{slotIndex}");

                var module = (IProcess)builder.InstantiateCatalogItem(catalogItemNames[idx]);
                builder.SetValue(module, Symbols.AliasName, displayName);
                // Immovable keeps the built-in module fixed in its slot.
                builder.SetValue(module, Symbols.Immovable, true);

                // Adds the module under its slot process, not directly under the chassis.
                builder.AddSubprocess(slot, module);
            }
        }

        /// <summary>
        /// Removes diagnostic support.
        /// </summary>
        /// <remarks>
        /// Most diagnostic support is added by default via <see cref="AddDiagnosticSupport"/>,
        /// so this is for hardware that needs to remove it.
        /// </remarks>
        public static void ClearDiagnosticSupport(ICatalogItemBuilder builder, IProcess root)
        {
            // Zero modes and false turn off every diagnostic that AddDiagnosticSupport turned on.
            builder.SetValue(root, DiscoverySymbols.SupportedResetModes, 0);
            builder.SetValue(root, DiscoverySymbols.SupportedSelfTestModes, 0);
            builder.SetValue(root, DiscoverySymbols.SupportsSelfCalibration, false);
        }

        /// <summary>
        /// Adds diagnostic support.
        /// </summary>
        /// <remarks>
        /// Reset modes are added by default.
        /// </remarks>
        public static void AddDiagnosticSupport(this ICatalogItemBuilder builder, IProcess root, bool selfCalibration = true)
        {
            // Always sets reset and self-test modes to 1; only self-calibration depends on the
            // caller.
            builder.SetValue(root, DiscoverySymbols.SupportedResetModes, 1);
            builder.SetValue(root, DiscoverySymbols.SupportedSelfTestModes, 1);
            builder.SetValue(root, DiscoverySymbols.SupportsSelfCalibration, selfCalibration);
        }
    }
}
