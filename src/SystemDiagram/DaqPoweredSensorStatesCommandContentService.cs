/*
 * Adds a powered-sensor-states group with one button to the configuration pane of content that
 * supports sensor power, and runs the dialog behind that button. Pressing it collects the selected
 * content, or the banks of a FieldDAQ device, refreshes their sensor power attributes under a
 * spinner, and fills a ConfigurationWindow with one row per power line. Applying the window writes
 * each content's enabled states, values and power types back, then reads the device values and
 * writes them again. Any value the device changed is shown and the window stays open. The static
 * tag array and label maps are shared by every step, and row order must match the content and line
 * order throughout.
 */
using NationalInstruments;
using System;
using NationalInstruments.DAQmx.SysAPI.Internal;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using NationalInstruments.Core;
using NationalInstruments.Design;
using NationalInstruments.DAQmx.SystemDesigner.SctWindow;
using NationalInstruments.Controls;
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.DAQmx.SystemDesigner.Controls;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Composition;
using NationalInstruments.Shell;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemManagement;
using NationalInstruments.Restricted.FeatureToggles;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.Design;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Command content provider whose static members hold all of its state, so calls from different
    /// windows share only read-only tables.
    /// </summary>
    internal class DaqPoweredSensorStatesCommandContentService : CommandContentService
    {
        /// <summary>
        /// Attributes fetched whenever powered sensor data is refreshed, both when the pane is
        /// built and around each read or write in the dialog.
        /// </summary>
        static readonly AttributeTag[] _poweredSensorStateAttributeTags = new AttributeTag[]
        {
            DAQSysAPITags.LastReservationStatus,
            DAQSysAPITags.PoweredSensorEnabled0,
            DAQSysAPITags.PoweredSensorStateValue0,
            DAQSysAPITags.PoweredSensorType0
        };

        /// <summary>
        /// Group header only; it has no execute handler and just titles the pane section that holds
        /// the button.
        /// </summary>
        static readonly ICommandEx _poweredSensorStatesGroupCommand = new ShellRelayCommand
        {
            LabelTitle = Resources.LocalizedStrings.PoweredSensorStatesConfiguration,
            UniqueId = ContextHelpIdentifiers.PoweredSensorStatesGroupCommandId
        };

        /// <summary>
        /// Multiple selection is allowed, but execution works on the single selected content
        /// returned by FindSingleSelectedContent.
        /// </summary>
        internal static readonly ICommandEx PoweredSensorStatesChannelSettingsCommand = new ShellSelectionRelayCommand(
            PoweredSensorStatesChannelSettingsExecute,
            CommandContentServiceUtilities.CanExecuteAlwaysTrue)
        {
            LabelTitle = Resources.LocalizedStrings.PoweredSensorStatesChannelConfiguration,
            Weight = 0.5,
            UIType = "button",
            UniqueId = ContextHelpIdentifiers.PoweredSensorStatesChannelConfigureCommandId,
            MultipleSelectionBehavior = MultipleSelectionSupport.Yes
        };

        /// <summary>
        /// Labels for the enabled column; a true state is shown as the first choice of the selector
        /// built for each row.
        /// </summary>
        static readonly IReadOnlyDictionary<bool, string> _sensorPowerEnabledStateToString = new Dictionary<bool, string>()
        {
            { true, Resources.LocalizedStrings.SensorPowerEnabled },
            { false, Resources.LocalizedStrings.SensorPowerDisabled }
        };

        /// <summary>
        /// Inverse lookup that turns the selected enabled label back into the bool written to the
        /// device.
        /// </summary>
        static readonly IReadOnlyDictionary<string, bool> _stringToSensorPowerEnabledState = _sensorPowerEnabledStateToString.Reverse();

        static readonly IReadOnlyDictionary<SensorPowerTypesEnum, string> _sensorPowerTypeToString = new Dictionary<SensorPowerTypesEnum, string>()
        {
            { SensorPowerTypesEnum.AC, Resources.LocalizedStrings.AC },
            { SensorPowerTypesEnum.DC, Resources.LocalizedStrings.DC },
            { SensorPowerTypesEnum.BipolarDC, Resources.LocalizedStrings.BipolarDC }
        };

        /// <summary>
        /// Inverse lookup that turns the selected power type label back into the enum value written
        /// to the device.
        /// </summary>
        static readonly IReadOnlyDictionary<string, SensorPowerTypesEnum> _stringToSensorPowerType = _sensorPowerTypeToString.Reverse();

        /// <summary>
        /// Uses the same label strings as the power type map, so a label chosen from the
        /// supported-types list can be found by the type lookups.
        /// </summary>
        static readonly IReadOnlyDictionary<SensorPowerTypeBitmasksEnum, string> _sensorPowerTypeBitmaskToString = new Dictionary<SensorPowerTypeBitmasksEnum, string>()
        {
            { SensorPowerTypeBitmasksEnum.AC, Resources.LocalizedStrings.AC },
            { SensorPowerTypeBitmasksEnum.DC, Resources.LocalizedStrings.DC },
            { SensorPowerTypeBitmasksEnum.BipolarDC, Resources.LocalizedStrings.BipolarDC }
        };

        protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent content)
        {
            // Simulated content gets no pane section unless the simulated-devices feature toggle
            // is on.
            if (!DaqFeatureToggles.ConfigurePoweredSensorStatesOnSimulatedDevices.IsToggled && content.IsContentSimulated())
            {
                return;
            }

            if (!content.IsSensorPowerSupported())
            {
                return;
            }

            // The refresh is started but not awaited, so the pane is built at once while the
            // attribute values update in the background.
            AsyncHelpers.IgnoreAwait(SystemApiDiscoveryUtilities.RefreshPropertiesAsync(content, _poweredSensorStateAttributeTags));

            using (context.AddConfigurationPaneContent())
            using (context.AddGroup(_poweredSensorStatesGroupCommand))
            {
                context.Add(PoweredSensorStatesChannelSettingsCommand, ButtonFactory.ForConfigurationPane);
            }
        }

        static void PoweredSensorStatesChannelSettingsExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            // Adapts the synchronous command callback to the async flow; the returned task is
            // passed to IgnoreAwait rather than awaited.
            AsyncHelpers.IgnoreAwait(PoweredSensorStatesChannelSettingsExecuteAsync(parameter, selection));
        }

        static IList<ISystemModelContent> GetAssociatedContents(ISystemModelContent singleSelectedContent)
        {
            // For a FieldDAQ device the rows come from its banks, sorted by hardware alias so the
            // table lists banks in a stable order.
            if (singleSelectedContent.IsFieldDAQDevice())
            {
                return singleSelectedContent.GetFieldDAQBanks().OrderBy(c => c.GetValue<string>(DiscoverySymbols.HardwareAlias)).ToList();
            }

            // Any other content is edited on its own, as a one-element list.
            return new[] { singleSelectedContent };
        }

        static async Task PoweredSensorStatesChannelSettingsExecuteAsync(ICommandParameter parameter, IEnumerable<IViewModel> selection)
        {
            // To support using PSST from either a bank or a device, we need to use the device discovery's OperationTrackable
            // but follow the deployment flow outlined by PSST by:
            //      Device-based Sensor Power
            //          1) Gathering up the list of contents (PSST contents map 1:1 with discovery contents)
            //          2) Use the discovery contents' OperationTrackable to indicate Bank(s) currently writing to PSST
            //      Bank-based Sensor Power
            //          1) Gathering up the list of contents (PSST contents map 1:1 with discovery contents)
            //          2) Use the discovery contents' OperationTrackable to indicate the Device currently writing to PSST
            var singleSelectedContent = CommandContentServiceUtilities.FindSingleSelectedContent(parameter.Parameter, selection);
            var contentList = GetAssociatedContents(singleSelectedContent);
            // The refresh starts before the spinner is shown; the tracking info ties the spinner
            // to this operation on the selected content.
            var operation = RefreshPoweredSensorStateDataAsync(contentList);
            var trackingInfo = new OperationTrackingInfo(singleSelectedContent, operation);

            using (var progressInfo = new OperationProgressInfo(trackingInfo))
            {
                progressInfo.ProgressCaption = Resources.LocalizedStrings.RetrievingSettings;
                progressInfo.ProgressMessage = Resources.LocalizedStrings.RetrievingPoweredSensorStatesConfiguration;
                await OperationProgressUtilities.ShowSpinningProgressAsync(progressInfo);
            }

            // The apply callback captures this content list, so the same contents that filled the
            // table are the ones written on apply.
            var window = new ConfigurationWindow(Resources.LocalizedStrings.PoweredSensorStatesChannelConfiguration,
                sender => TryApplyConfigurationAsync(sender, contentList));

            // The reservation check comes first, so an unreserved device shows its message even
            // when contents were found.
            if (DeviceIsUnreserved(singleSelectedContent))
            {
                window.MessageText = Resources.LocalizedStrings.PoweredSensorStatesInnaccesibleDeviceNotReservedMessage;
            }
            else if (!contentList.Any())
            {
                // An empty list can only come from a FieldDAQ device with no banks, because other
                // content always yields one entry.
                window.MessageText = Resources.LocalizedStrings.PoweredSensorStatesInnaccesibleUnknownReasonMessage;
            }
            else
            {
                ObservableCollection<PoweredSensorState> poweredSensorValues = CreatePoweredSensorStateProperties(contentList);
                var propertyNames = new[] { DataManagement.Resources.LocalizedStrings.Name, Resources.LocalizedStrings.EnabledState, Resources.LocalizedStrings.Value, Resources.LocalizedStrings.PowerType };
                window.SetDataItems(poweredSensorValues, propertyNames);
            }

            CommandContentServiceUtilities.DisplayConfigurationWindow(window);
        }

        static bool DeviceIsUnreserved(ISystemModelContent singleSelectedContent)
        {
            // Find the matching discovery content, if it does not exist then return false,
            // otherwise check for simulated content or if it is not reserved
            var matchingDiscoveryContent = singleSelectedContent.FindMatchingDiscoveryContent();
            // With no discovery counterpart, or a simulated one, the device is not treated as
            // unreserved and the table is shown.
            if (matchingDiscoveryContent == null ||
                matchingDiscoveryContent.IsContentSimulated())
            {
                return false;
            }
            else
            {
                // A missing status defaults to Unknown, which is not ByCurrentHost, so a device
                // with no recorded status counts as unreserved.
                var lastReservationStatus = matchingDiscoveryContent.GetSymbolValueOrDefault(DAQmxSymbols.LastReservationStatus, ReservationStatusEnum.Unknown);
                return lastReservationStatus != ReservationStatusEnum.ByCurrentHost;
            }
        }

        private static IList<SensorPowerTypeBitmasksEnum> GetPowerTypesFromBitmask(SensorPowerTypeBitmasksEnum bitmask)
        {
            // Keeps each enum member whose flags are all set in the mask, for example a mask with
            // the AC and DC bits yields AC and DC but not BipolarDC.
            return Enum.GetValues(typeof(SensorPowerTypeBitmasksEnum))
                        .Cast<SensorPowerTypeBitmasksEnum>()
                        .Where(flag => bitmask.HasFlag(flag))
                        .ToList();
        }

        private static ObservableCollection<PoweredSensorState> CreatePoweredSensorStateProperties(IEnumerable<ISystemModelContent> contentList)
        {
            // Row names are "<alias>-<line>", for example alias Bank1 with line ai0 gives
            // "Bank1-ai0"; the write path splits on the last '-' to find the content again.
            var poweredSensorChannelNames = new List<string>();
            foreach (var content in contentList)
            {
                var deviceName = content.GetUserAlias();
                poweredSensorChannelNames.AddRange(content.GetValue<IReadOnlyList<string>>(DAQmxSymbols.SensorPowerLines).Select(channelName =>
                    deviceName + "-" + channelName));
            }

            // Each attribute list is flattened in the same content order as the names, so index i
            // refers to the same line in every list; this needs each content to report lists of
            // equal length.
            var poweredSensorEnabledStates = contentList.SelectMany(c => c.GetValue<IReadOnlyList<bool>>(DAQmxSymbols.SensorPowerEnabledStates)).ToList();
            var poweredSensorValues = contentList.SelectMany(c => c.GetValue<IReadOnlyList<double>>(DAQmxSymbols.SensorPowerValues)).ToList();
            var poweredSensorTypes = contentList.SelectMany(c => c.GetValue<IReadOnlyList<SensorPowerTypesEnum>>(DAQmxSymbols.SensorPowerTypes)).ToList();
            var poweredSensorSupportedTypes = contentList.SelectMany(c => c.GetValue<IReadOnlyList<int>>(DAQmxSymbols.SensorPowerSupportedTypes)).ToList();
            var poweredSensorMaxValues = contentList.SelectMany(c => c.GetValue<IReadOnlyList<double>>(DAQmxSymbols.SensorPowerMaxValue)).ToList();
            var poweredSensorMinValues = contentList.SelectMany(c => c.GetValue<IReadOnlyList<double>>(DAQmxSymbols.SensorPowerMinValue)).ToList();

            var poweredSensorStatePropertiesList = new ObservableCollection<PoweredSensorState>();
            // The row count comes from the names list, so every other list must be at least that
            // long or indexing fails.
            for (int index = 0; index < poweredSensorChannelNames.Count; index++)
            {
                var channelName = poweredSensorChannelNames[index];
                // Index 0 is Enabled and 1 is Disabled, so true selects 0 and false selects 1.
                var enabledStateValue = new SelectorList(new[] { Resources.LocalizedStrings.SensorPowerEnabled, Resources.LocalizedStrings.SensorPowerDisabled }, poweredSensorEnabledStates[index] ? 0 : 1);

                // Value shown in volts and bounded by that line's own minimum and maximum.
                var powerValue = new PhysicalValue(poweredSensorValues[index], new Range<double>(poweredSensorMinValues[index], poweredSensorMaxValues[index]), TableCommon.Units.Volt);

                var typeBitmask = poweredSensorSupportedTypes[index];
                // The supported-types integer is read as a bitmask and turned into the labels
                // offered for this line.
                var powerSupportedTypes = GetPowerTypesFromBitmask((SensorPowerTypeBitmasksEnum)typeBitmask)
                    .Select(mask => _sensorPowerTypeBitmaskToString[mask])
                    .ToList();

                var selectedOption = _sensorPowerTypeToString[poweredSensorTypes[index]];
                // The current type is found by its label among the supported labels; FindIndex
                // gives -1 when it is not there.
                var selectedIndex = powerSupportedTypes.FindIndex(s => s == selectedOption);

                var powerType = new SelectorList(powerSupportedTypes, selectedIndex);
                poweredSensorStatePropertiesList.Add(new PoweredSensorState(channelName, enabledStateValue, powerValue, powerType));
            }

            return poweredSensorStatePropertiesList;
        }

        private static async Task SetSensorPowerValueAsync(IList<ISystemModelContent> contentList, IList<PoweredSensorState> results)
        {
            // Contents are written one after another, each with its three lists awaited in turn.
            foreach (var content in contentList)
            {
                var deviceName = content.GetUserAlias();
                var enabledStates = new List<bool>();
                var analogValues = new List<double>();
                var powerTypes = new List<SensorPowerTypesEnum>();

                // Rows are matched to a content by the alias before the last '-' of the row name,
                // which is built as "<alias>-<line>" above, so an alias inside another never matches.
                // Row order is kept, so the written lists follow the same line order they were read in.
                foreach (var result in results.Where(r => r.ChannelName.Substring(0, r.ChannelName.LastIndexOf('-')) == deviceName))
                {
                    // The selected labels are turned back into values through the inverse maps, so
                    // a label outside those maps cannot be written.
                    enabledStates.Add(_stringToSensorPowerEnabledState[result.EnabledState.SelectedItem]);
                    analogValues.Add(result.PhysicalValue.Value);
                    powerTypes.Add(_stringToSensorPowerType[result.PowerType.SelectedItem]);
                }

                // If no row matched this content's alias, empty lists are deployed for it.
                await content.DeployListValuesAsync(DAQmxSymbols.SensorPowerEnabledStates, enabledStates);
                await content.DeployListValuesAsync(DAQmxSymbols.SensorPowerValues, analogValues);
                await content.DeployListValuesAsync(DAQmxSymbols.SensorPowerTypes, powerTypes);
            }

            // After every content is written, all of them are refreshed together so later reads
            // see the new values.
            await RefreshPoweredSensorStateDataAsync(contentList);
        }

        private static async Task RefreshPoweredSensorStateDataAsync(IEnumerable<ISystemModelContent> contentList)
        {
            // One refresh is started for each content, and all of them run at once before WhenAll
            // waits for every one.
            var desiredOperations = new List<Task>();
            foreach (var c in contentList)
            {
                desiredOperations.Add(SystemApiDiscoveryUtilities.RefreshPropertiesAsync(c, _poweredSensorStateAttributeTags));
            }
            await Task.WhenAll(desiredOperations);
        }

        static async Task<bool> TryApplyConfigurationAsync(ConfigurationWindow window, IList<ISystemModelContent> localContentList)
        {
            // With no contents nothing is written and true is returned, which closes the window.
            if (!localContentList.Any())
            { return true; }

            //1) Apply the user's settings as a mass SysAPI set operation
            //2) Re-gather the properties to see what the device has RE: validated the value read back from the device
            //3) Apply the new values if needed
            //4) Display any coerced values
            var desiredProperties = GetPoweredSensorStatesFromWindow(window);
            // The first write sends the user's values; the device may adjust them.
            await SetSensorPowerValueAsync(localContentList, desiredProperties);

            // If any local content has no discovery counterpart, the read-back is skipped and the
            // window closes after the first write.
            var matchingDiscoveryContentList = localContentList.Select(content => content.FindMatchingDiscoveryContent());
            if (matchingDiscoveryContentList.Any(content => content == null))
            {
                return true;
            }

            // Rows rebuilt from the discovery contents hold what the device now reports; their
            // names use the discovery aliases, which the write step then matches against the local
            // aliases.
            var appliedProperties = CreatePoweredSensorStateProperties(matchingDiscoveryContentList);

            // Writing the read-back rows makes the local contents agree with the device values.
            await SetSensorPowerValueAsync(localContentList, appliedProperties);
            // Only the numeric values are compared row by row, for example a requested 12 V read
            // back as 10 V marks that row, while changed enabled states or types are not flagged.
            var coercedValuesIndices = FindCoercedValuesIndices(desiredProperties, appliedProperties);
            if (coercedValuesIndices.Any())
            {
                // The table is replaced by the values the device accepted before the coerced rows
                // are highlighted.
                window.SetDataItems(appliedProperties, null);
                CommandContentServiceUtilities.ShowCoercedPowerValues(window, coercedValuesIndices);
            }

            // Close the window if there are no coerced settings
            return !coercedValuesIndices.Any();
        }

        static ObservableCollection<PoweredSensorState> GetPoweredSensorStatesFromWindow(ConfigurationWindow window)
        {
            // Single requires the window to hold exactly one data collection and throws otherwise;
            // Cast throws if an item is not a PoweredSensorState.
            return new ObservableCollection<PoweredSensorState>(window.GetDataItems().Single().Cast<PoweredSensorState>());
        }

        static SortedSet<int> FindCoercedValuesIndices(IList<PoweredSensorState> originalPoweredSensorStates, IList<PoweredSensorState> appliedPoweredSensorStates)
        {
            var originalPowerValues = GetPowerValues(originalPoweredSensorStates);
            var appliedPowerValues = GetPowerValues(appliedPoweredSensorStates);
            // Both arrays follow the same row order, so the returned indices line up with the rows
            // shown in the window.
            return CommandContentServiceUtilities.GetContrastingIndices(originalPowerValues, appliedPowerValues, DoubleEqualityComparer.SensorPowerValuesEqualityComparer);
        }

        private static double[] GetPowerValues(IList<PoweredSensorState> poweredSensorStates)
        {
            // Extracts just the numeric values in row order; enabled state and power type take no
            // part in the comparison.
            return poweredSensorStates.Select(item => item.PhysicalValue.Value).ToArray();
        }
    }
}
