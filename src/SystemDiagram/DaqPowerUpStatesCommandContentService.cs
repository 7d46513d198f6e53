/*
 * Adds a power-up states group to a content item's configuration pane and provides four commands
 * that read, edit and deploy a device's digital line states, static analog output states,
 * pull-up/pull-down biasing and digital logic family. Each command starts a refresh of the
 * power-up attributes behind a spinning progress display. It then builds table rows from the
 * content's symbol lists, shows them in a ConfigurationWindow, and turns each selected display
 * string back into an enum through reverse lookup tables before deploying and refreshing again.
 * The analog command deploys through a callback that also reads back values the device coerced and
 * shows which rows changed. The only shared state is the static tables, so every string a selector
 * can show must be a key in the matching reverse table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.DAQmx.SystemDesigner.SctWindow;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Controls;
using static NationalInstruments.DAQmx.SystemDesigner.Controls.TableCommon;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Design;
using NationalInstruments.DataManagement;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    internal class DaqPowerUpStatesCommandContentService : CommandContentService
    {
        /// <summary>
        /// Every refresh in this class uses this one tag set: when the pane is built and after each
        /// deploy. Each dialog therefore rereads all five power-up attributes, not just the one it
        /// edits.
        /// </summary>
        private static readonly AttributeTag[] _powerUpStateAttributeTags =
        {
            DAQSysAPITags.DigitalPowerUpState0,
            DAQSysAPITags.DigitalPowerUpStateLogicFamily,
            DAQSysAPITags.DigitalPullUpPullDownState0,
            DAQSysAPITags.StaticAOPowerUpStateType0,
            DAQSysAPITags.StaticAOPowerUpStateValue0
        };

        /// <summary>
        /// Has no execute handler; it only labels the group that the four command buttons are added
        /// into.
        /// </summary>
        internal static readonly ICommandEx PowerupStatesGroupCommand = new ShellRelayCommand
        {
            LabelTitle = LocalizedStrings.PowerUpStatesConfiguration,
            UniqueId = ContextHelpIdentifiers.PowerUpStatesGroupCommandId
        };

        /// <summary>
        /// Single-selection behavior matches the execute paths, which each resolve one selected
        /// content item and configure only that device.
        /// </summary>
        internal static readonly ICommandEx DigitalPowerUpStateLogicFamilyCommand = new ShellSelectionRelayCommand(DigitalPowerUpStateLogicFamilyExecute, CommandContentServiceUtilities.CanExecuteAlwaysTrue)
        {
            LabelTitle = LocalizedStrings.DigitalLogicLevelConfiguration,
            Weight = 0.4,
            UIType = "button",
            UniqueId = ContextHelpIdentifiers.PowerUpStatesLogicFamilyCommandCommandId,
            MultipleSelectionBehavior = MultipleSelectionSupport.Single,
        };

        internal static readonly ICommandEx DigitalPowerUpStatesChannelSettingsCommand = new ShellSelectionRelayCommand(DigitalPowerUpStatesChannelSettingsExecute, CommandContentServiceUtilities.CanExecuteAlwaysTrue)
        {
            LabelTitle = LocalizedStrings.DigitalChannelStatesConfiguration,
            Weight = 0.5,
            UIType = "button",
            UniqueId = ContextHelpIdentifiers.DigitalPowerUpStatesChannelConfigureCommandId,
            MultipleSelectionBehavior = MultipleSelectionSupport.Single,
        };

        internal static readonly ICommandEx PullUpPullDownChannelSettingsCommand = new ShellSelectionRelayCommand(PullUpPullDownExecute, CommandContentServiceUtilities.CanExecuteAlwaysTrue)
        {
            LabelTitle = LocalizedStrings.PullUpPullDownStatesConfiguration,
            Weight = 0.6,
            UIType = "button",
            UniqueId = ContextHelpIdentifiers.PowerUpStatesPullUpPullDownCommandId,
            MultipleSelectionBehavior = MultipleSelectionSupport.Single
        };

        internal static readonly ICommandEx StaticAnalogOutputPowerUpStatesChannelSettingsCommand = new ShellSelectionRelayCommand(StaticAnalogOutputPowerUpStatesChannelSettingsExecute, CommandContentServiceUtilities.CanExecuteAlwaysTrue)
        {
            LabelTitle = LocalizedStrings.AnalogChannelStatesConfiguration,
            Weight = 0.7,
            UIType = "button",
            UniqueId = ContextHelpIdentifiers.StaticAnalogOutputPowerUpStatesChannelConfigureCommandId,
            MultipleSelectionBehavior = MultipleSelectionSupport.Single
        };

        /// <summary>
        /// Keyed by the localized strings the analog Configuration selector shows. The bitmask
        /// table below produces its items from the same three strings, so the edit handler's
        /// indexer always finds the selected item. High impedance carries no unit.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, Units> _outputTypeStringToUnits = new Dictionary<string, Units>
        {
            { LocalizedStrings.HighImpedance, Units.NoUnits },
            { LocalizedStrings.Voltage, Units.Volt },
            { LocalizedStrings.Current, Units.Amp }
        };

        /// <summary>
        /// Enum-keyed twin of the table above, used when rows are built from the type the device
        /// reports rather than from a selected string.
        /// </summary>
        private static readonly IReadOnlyDictionary<StaticAoPowerUpStatesEnum, Units> _outputTypeEnumToUnits = new Dictionary<StaticAoPowerUpStatesEnum, Units>
        {
            { StaticAoPowerUpStatesEnum.HighImpedance, Units.NoUnits },
            { StaticAoPowerUpStatesEnum.Voltage, Units.Volt },
            { StaticAoPowerUpStatesEnum.Current, Units.Amp }
        };

        private static readonly IReadOnlyDictionary<DigitalPowerUpStatesEnum, string> _digitalPowerUpStateValueToString = new Dictionary<DigitalPowerUpStatesEnum, string>
        {
            { DigitalPowerUpStatesEnum.Low, LocalizedStrings.Low },
            { DigitalPowerUpStatesEnum.High, LocalizedStrings.High },
            { DigitalPowerUpStatesEnum.Tristate, LocalizedStrings.Tristate }
        };

        /// <summary>
        /// Reverse lookup used at deploy time to turn a selector's SelectedItem back into the enum
        /// written to the device.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, DigitalPowerUpStatesEnum> _stringToDigitalPowerUpStateValue = CommandContentServiceUtilities.Reverse(_digitalPowerUpStateValueToString);

        private static readonly IReadOnlyDictionary<DigitalPullUpPullDownEnum, string> _digitalPullUpPullDownStateValueToString = new Dictionary<DigitalPullUpPullDownEnum, string>
        {
            { DigitalPullUpPullDownEnum.PullUp, LocalizedStrings.PullUp },
            { DigitalPullUpPullDownEnum.PullDown, LocalizedStrings.PullDown }
        };

        /// <summary>
        /// Reverse lookup used at deploy time to turn a port's selected input biasing string back
        /// into the enum written to the device.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, DigitalPullUpPullDownEnum> _stringToDigitalPullUpPullDownStateValue = CommandContentServiceUtilities.Reverse(_digitalPullUpPullDownStateValueToString);

        private static readonly IReadOnlyDictionary<DigitalPowerUpStateLogicFamilyEnum, string> _digitalLogicFamilyValueToString = new Dictionary<DigitalPowerUpStateLogicFamilyEnum, string>
        {
            { DigitalPowerUpStateLogicFamilyEnum.LogicFamily2Point5V, LocalizedStrings._2Point5V },
            { DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V, LocalizedStrings._3Point3V },
            { DigitalPowerUpStateLogicFamilyEnum.LogicFamily5V, LocalizedStrings._5V }
        };

        /// <summary>
        /// Reverse lookup used at deploy time to turn the selected logic family string back into
        /// the enum written to the device.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, DigitalPowerUpStateLogicFamilyEnum> _stringToDigitalLogicFamilyValue = CommandContentServiceUtilities.Reverse(_digitalLogicFamilyValueToString);

        /// <summary>
        /// Gives the initially selected configuration string from the device-reported type; it uses
        /// the same strings as the bitmask table, so the selection can be one of the offered items.
        /// </summary>
        private static readonly IReadOnlyDictionary<StaticAoPowerUpStatesEnum, string> _staticAnalogOutputPowerUpStateTypeToString = new Dictionary<StaticAoPowerUpStatesEnum, string>
        {
            { StaticAoPowerUpStatesEnum.Current, LocalizedStrings.Current },
            { StaticAoPowerUpStatesEnum.HighImpedance, LocalizedStrings.HighImpedance },
            { StaticAoPowerUpStatesEnum.Voltage, LocalizedStrings.Voltage }
        };

        /// <summary>
        /// Used to build the list of configurations a line supports from its supported-types
        /// bitmask; values match the enum table above.
        /// </summary>
        private static readonly IReadOnlyDictionary<StaticAoPowerUpStatesBitmasksEnum, string> _staticAnalogOutputPowerTypeBitmaskToString = new Dictionary<StaticAoPowerUpStatesBitmasksEnum, string>
        {
            { StaticAoPowerUpStatesBitmasksEnum.Current, LocalizedStrings.Current },
            { StaticAoPowerUpStatesBitmasksEnum.Voltage, LocalizedStrings.Voltage },
            { StaticAoPowerUpStatesBitmasksEnum.HighImpedance, LocalizedStrings.HighImpedance },
        };

        /// <summary>
        /// Reverse lookup from the selected configuration string to the type deployed for each
        /// analog line.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, StaticAoPowerUpStatesEnum> _stringToStaticAnalogOutputPowerUpStateType = CommandContentServiceUtilities.Reverse(_staticAnalogOutputPowerUpStateTypeToString);

        /// <summary>
        /// Builds nothing for simulated content unless the feature toggle is on, and nothing when
        /// all four capability symbols are false or missing (each defaults to false). Otherwise it
        /// adds one button for each supported capability.
        /// </summary>
        protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent content)
        {
            if (!Restricted.FeatureToggles.DaqFeatureToggles.ConfigurePowerUpStatesOnSimulatedDevices.IsToggled &&
                content.IsContentSimulated())
            {
                return;
            }
            
            bool isPowerUpStateSupported = content.GetSymbolValueOrDefault(DAQmxSymbols.IsDigitalPowerUpStateSupported, false);
            bool isStaticAOPowerUpStateSupported = content.GetSymbolValueOrDefault(DAQmxSymbols.IsStaticAOPowerUpStateSupported, false);
            bool isDigitalPullUpPullDownSupported = content.GetSymbolValueOrDefault(DAQmxSymbols.IsDigitalPullUpPullDownSupported, false);
            bool isDigitalPowerUpStateLogicFamilySupported = content.GetSymbolValueOrDefault(DAQmxSymbols.IsDigitalPowerUpStateLogicFamilySupported, false);
            if (!isPowerUpStateSupported && !isStaticAOPowerUpStateSupported && !isDigitalPullUpPullDownSupported && !isDigitalPowerUpStateLogicFamilySupported)
            {
                return;
            }

            // Launch DAQmx SysAPI Discovery of Power Up State properties
            AsyncHelpers.IgnoreAwait(SystemApiDiscoveryUtilities.RefreshPropertiesAsync(content, _powerUpStateAttributeTags));

            // Commands added inside both scopes are placed in the power-up states group on the
            // configuration pane. The logic family command is the only one added without the
            // configuration-pane button factory.
            using (context.AddConfigurationPaneContent())
            using (context.AddGroup(PowerupStatesGroupCommand))
            {
                if (isPowerUpStateSupported)
                {
                    context.Add(DigitalPowerUpStatesChannelSettingsCommand, ButtonFactory.ForConfigurationPane);
                }
                if (isStaticAOPowerUpStateSupported)
                {
                    context.Add(StaticAnalogOutputPowerUpStatesChannelSettingsCommand, ButtonFactory.ForConfigurationPane);
                }
                if (isDigitalPullUpPullDownSupported)
                {
                    context.Add(PullUpPullDownChannelSettingsCommand, ButtonFactory.ForConfigurationPane);
                }
                if (isDigitalPowerUpStateLogicFamilySupported)
                {
                    context.Add(DigitalPowerUpStateLogicFamilyCommand);
                }
            }
        }

        /// <summary>
        /// The command handler is synchronous, so it starts the async work and lets it run on
        /// without awaiting it.
        /// </summary>
        private static void DigitalPowerUpStatesChannelSettingsExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, NationalInstruments.Composition.ICompositionHost host, DocumentEditSite site)
        {
            AsyncHelpers.IgnoreAwait(DigitalPowerUpStatesChannelSettingsExecuteAsync(parameter, selection));
        }

        /// <summary>
        /// Refreshes, groups the lines by port, and shows one table section per port. It deploys
        /// only when the dialog closes with a true result.
        /// </summary>
        private static async Task DigitalPowerUpStatesChannelSettingsExecuteAsync(ICommandParameter parameter, IEnumerable<IViewModel> selection)
        {
            var content = CommandContentServiceUtilities.FindSingleSelectedContent(parameter.Parameter, selection);
            await RefreshPowerUpStateDataWithProgressAsync(content, LocalizedStrings.RetrievingDigitalChannelStatesConfiguration);

            var portToPowerUpStates = CreateDigitalPowerUpStateProperties(content);

            // Find the port names and their values
            var headers = new[]
            {
                NationalInstruments.DataManagement.Resources.LocalizedStrings.Name,
                LocalizedStrings.Port,
                LocalizedStrings.LineState
            };
            // Keys and Values of the same unmodified dictionary enumerate in matching order, so
            // section name i labels row list i.
            var tableSectionNames = portToPowerUpStates.Keys.ToList();
            var itemsList = portToPowerUpStates.Values.ToList();

            var window = new ConfigurationWindow(LocalizedStrings.DigitalChannelStatesConfiguration);
            window.SetDataItems(itemsList, tableSectionNames, headers);
            
            CommandContentServiceUtilities.DisplayConfigurationWindow(window);
            if (window.DialogResult != null && window.DialogResult.Value)
            {
                // Passes the same row lists the window displayed, so the deploy reads whatever
                // line states were selected in the window.
                await SetPowerUpStateAsync(content, itemsList);
            }
        }

        /// <summary>
        /// The discovery task is started before the progress display and handed to it through the
        /// tracking info. The caller resumes after ShowSpinningProgressAsync completes, and only
        /// then reads the refreshed symbols.
        /// </summary>
        private static async Task RefreshPowerUpStateDataWithProgressAsync(IProcess content, string progressMessage)
        {
            var discoveryTask = RefreshPowerUpStateDataAsync(content);
            var progressTrackingInfo = new OperationTrackingInfo(content, discoveryTask);
            using (var progressInfo = new OperationProgressInfo(progressTrackingInfo))
            {
                progressInfo.ProgressCaption = LocalizedStrings.RetrievingSettings;
                progressInfo.ProgressMessage = progressMessage;
                await OperationProgressUtilities.ShowSpinningProgressAsync(progressInfo);
            }
        }

        /// <summary>
        /// Synchronous command entry point; starts the analog configuration flow and lets it run on
        /// without awaiting it.
        /// </summary>
        private static void StaticAnalogOutputPowerUpStatesChannelSettingsExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, NationalInstruments.Composition.ICompositionHost host, DocumentEditSite site)
        {
            AsyncHelpers.IgnoreAwait(StaticAnalogOutputPowerUpStatesChannelSettingsExecuteAsync(parameter, selection));
        }

        /// <summary>
        /// Unlike the other three flows, this one checks no DialogResult. Deploying happens in the
        /// window's apply callback, which can report coerced values back into the same window.
        /// </summary>
        private static async Task StaticAnalogOutputPowerUpStatesChannelSettingsExecuteAsync(ICommandParameter parameter, IEnumerable<IViewModel> selection)
        {
            var content = CommandContentServiceUtilities.FindSingleSelectedContent(parameter.Parameter, selection);

            await RefreshPowerUpStateDataWithProgressAsync(content, LocalizedStrings.RetrievingAnalogChannelStatesConfiguration);

            var outputStates = CreateAnalogPowerUpStateProperties(content);

            var headers = new List<string>
            {
                NationalInstruments.DataManagement.Resources.LocalizedStrings.Name,
                LocalizedStrings.Configuration,
                LocalizedStrings.Value
            };

            var window = new ConfigurationWindow(LocalizedStrings.AnalogChannelStatesConfiguration,
                sender => TryApplyConfigurationAsync(sender, content));
            window.SetDataItems(outputStates, headers);
            // Keeps each row's value units and HasValue in step with its configuration selection
            // while the user edits.
            window.DataGridItemChanged += AnalogPowerUpDataUpdateHandler;
            CommandContentServiceUtilities.DisplayConfigurationWindow(window);
        }

        /// <summary>
        /// Example: choosing Current sets units to Amp and HasValue to true, and choosing High
        /// Impedance sets NoUnits and HasValue false. The cast holds because this handler is
        /// attached only to the analog window, whose rows are all AnalogPowerUpChannelState.
        /// </summary>
        private static void AnalogPowerUpDataUpdateHandler(object sender, DataGridItemChangedEventArgs e)
        {
            var analogPowerUpChannelState = (AnalogPowerUpChannelState) e.DataItem;
            bool hasValue = analogPowerUpChannelState.Configuration.SelectedItem != LocalizedStrings.HighImpedance;
            Units physicalValueUnits = _outputTypeStringToUnits[analogPowerUpChannelState.Configuration.SelectedItem];

            // Assigns only when something differs, so an edit that leaves the configuration
            // unchanged does not rewrite the value's units.
            if (analogPowerUpChannelState.PhysicalValue.Units != physicalValueUnits ||
                analogPowerUpChannelState.PhysicalValue.HasValue != hasValue)
            {
                analogPowerUpChannelState.PhysicalValue.Units = physicalValueUnits;
                analogPowerUpChannelState.PhysicalValue.HasValue = hasValue;
            }
        }

        /// <summary>
        /// Synchronous command entry point; starts the pull-up/pull-down flow and lets it run on
        /// without awaiting it.
        /// </summary>
        private static void PullUpPullDownExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, NationalInstruments.Composition.ICompositionHost host, DocumentEditSite site)
        {
            AsyncHelpers.IgnoreAwait(PullUpPullDownExecuteAsync(parameter, selection));
        }

        /// <summary>
        /// Shows one row per port, not per line. The chosen biasing is expanded back to every line
        /// of that port when deployed.
        /// </summary>
        private static async Task PullUpPullDownExecuteAsync(ICommandParameter parameter, IEnumerable<IViewModel> selection)
        {
            var content = CommandContentServiceUtilities.FindSingleSelectedContent(parameter.Parameter, selection);
            await RefreshPowerUpStateDataWithProgressAsync(content, LocalizedStrings.RetrievingPullUpPullDownStatesConfiguration);

            var channelStates = CreatePullUpPullDownStateProperties(content);
            var headers = new List<string>
            {
                NationalInstruments.DataManagement.Resources.LocalizedStrings.Name,
                LocalizedStrings.InputBiasing
            };

            var window = new ConfigurationWindow(LocalizedStrings.PullUpPullDownStatesConfiguration);
            window.SetDataItems(channelStates, headers);
            CommandContentServiceUtilities.DisplayConfigurationWindow(window);
            // A null or false dialog result leaves the device unchanged.
            if (window.DialogResult != null && window.DialogResult.Value)
            {
                await SetPowerUpStateAsync(content, channelStates);
            }
        }

        /// <summary>
        /// Synchronous command entry point; starts the logic family flow and lets it run on without
        /// awaiting it.
        /// </summary>
        private static void DigitalPowerUpStateLogicFamilyExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, NationalInstruments.Composition.ICompositionHost host, DocumentEditSite site)
        {
            AsyncHelpers.IgnoreAwait(DigitalPowerUpStateLogicFamilyExecuteAsync(parameter, selection));
        }

        /// <summary>
        /// The table holds a single row, so only its first element is deployed.
        /// </summary>
        private static async Task DigitalPowerUpStateLogicFamilyExecuteAsync(ICommandParameter parameter, IEnumerable<IViewModel> selection)
        {
            var content = CommandContentServiceUtilities.FindSingleSelectedContent(parameter.Parameter, selection);
            await RefreshPowerUpStateDataWithProgressAsync(content, LocalizedStrings.RetrievingDigitalLogicLevelConfiguration);

            var state = CreateDigitalLogicLevelStateProperties(content);
            
            var headers = new List<string>
            {
                NationalInstruments.DataManagement.Resources.LocalizedStrings.Name,
                LocalizedStrings.Value
            };

            var window = new ConfigurationWindow(LocalizedStrings.DigitalLogicLevelConfiguration);
            window.SetDataItems(state, headers);
            CommandContentServiceUtilities.DisplayConfigurationWindow(window);
            if (window.DialogResult != null && window.DialogResult.Value)
            {
                await SetPowerUpStateAsync(content, state.First());
            }
        }

        /// <summary>
        /// Line names are split at '/' into port and line. Example: "port0/line3" gives port
        /// "port0" and line "line3". Names without a '/' would make index 1 out of range. The
        /// states list is read in parallel by the same index.
        /// </summary>
        private static Dictionary<string, IList<DigitalPowerUpChannelState>> CreateDigitalPowerUpStateProperties(ISystemModelContent content)
        {
            var lines = content.GetValue<IReadOnlyList<string>>(DAQmxSymbols.DigitalPowerUpStateLines);
            var states = content.GetValue<IReadOnlyList<DigitalPowerUpStatesEnum>>(DAQmxSymbols.DigitalPowerUpStates);
            var result = new Dictionary<string, IList<DigitalPowerUpChannelState>>();

            var possibleValues = new List<string> { LocalizedStrings.Low, LocalizedStrings.High, LocalizedStrings.Tristate };
            for (int i = 0; i < lines.Count; i++)
            {
                var splitLineName = lines[i].Split('/');
                var portName = splitLineName[0];
                var lineName = splitLineName[1];
                var currentPowerUpState = _digitalPowerUpStateValueToString[states[i]];
                // The selector list starts on the current state. Example: a device state of High
                // maps to the High string, which is at index 1 in the Low, High, Tristate list.
                int stateIndex = possibleValues.IndexOf(currentPowerUpState);
                var selectorList = new SelectorList(possibleValues, stateIndex);
                // Rows are grouped by port in the order lines are met, and the digital deploy
                // later flattens them back in that same order.
                if (!result.ContainsKey(portName))
                {
                    result[portName] = new List<DigitalPowerUpChannelState>();
                }
                result[portName].Add(new DigitalPowerUpChannelState(lineName, portName, selectorList));
            }
            return result;
        }

        /// <summary>
        /// Line names, values, types and supported-type masks are parallel lists indexed by line.
        /// Missing range symbols fall back to infinite bounds, which leave the value unbounded.
        /// </summary>
        private static IList<AnalogPowerUpChannelState> CreateAnalogPowerUpStateProperties(ISystemModelContent content)
        {
            var lineNames = content.GetValue<IReadOnlyList<string>>(DAQmxSymbols.StaticAOPowerUpStateLines);
            var states = content.GetValue<IReadOnlyList<double>>(DAQmxSymbols.StaticAOPowerUpStates);
            var types = content.GetValue<IReadOnlyList<StaticAoPowerUpStatesEnum>>(DAQmxSymbols.StaticAOPowerUpStateTypes);
            double voltageMinValue = content.GetSymbolValueOrDefault(DAQmxSymbols.StaticAOPowerUpStateVoltageMinValue, double.NegativeInfinity);
            double voltageMaxValue = content.GetSymbolValueOrDefault(DAQmxSymbols.StaticAOPowerUpStateVoltageMaxValue, double.PositiveInfinity);
            double currentMinValue = content.GetSymbolValueOrDefault(DAQmxSymbols.StaticAOPowerUpStateCurrentMinValue, double.NegativeInfinity);
            double currentMaxValue = content.GetSymbolValueOrDefault(DAQmxSymbols.StaticAOPowerUpStateCurrentMaxValue, double.PositiveInfinity);
            var supportedTypes = content.GetValue<IReadOnlyList<int>>(DAQmxSymbols.StaticAOPowerUpSupportedTypes).ToList();

            var result = new List<AnalogPowerUpChannelState>();
            for (int lineIndex = 0; lineIndex < lineNames.Count; lineIndex++)
            {
                var lineName = lineNames[lineIndex];
                // Keeps each bitmask member set in the line's supported-types mask, in the order
                // Enum.GetValues returns them, and shows its string. The initial selection is the
                // string of the line's current type.
                SelectorList configurationSelectorList = new SelectorList(Enum.GetValues(typeof(StaticAoPowerUpStatesBitmasksEnum)).Cast<StaticAoPowerUpStatesBitmasksEnum>()
                    .Where(mask => ((StaticAoPowerUpStatesBitmasksEnum) supportedTypes[lineIndex]).HasFlag(mask))
                    .Select(mask => _staticAnalogOutputPowerTypeBitmaskToString[mask])
                    .ToList(),
                    _staticAnalogOutputPowerUpStateTypeToString[types[lineIndex]]);

                var physicalValue = new PhysicalValue(states[lineIndex], _outputTypeEnumToUnits[types[lineIndex]]);
                // Ranges are set for both volts and amps. The edit handler switches units without
                // setting ranges, so both must already be in place.
                physicalValue.SetRange(new NationalInstruments.Controls.Range<double>(voltageMinValue, voltageMaxValue),
                    Units.Volt);
                physicalValue.SetRange(new NationalInstruments.Controls.Range<double>(currentMinValue, currentMaxValue),
                    Units.Amp);
                // Same rule as the edit handler: a high-impedance line has no value to edit.
                physicalValue.HasValue =
                    configurationSelectorList.SelectedItem != LocalizedStrings.HighImpedance;

                result.Add(new AnalogPowerUpChannelState(lineName, configurationSelectorList, physicalValue));
            }
            return result;
        }

        /// <summary>
        /// The single row's selector offers the three logic families in a fixed order and starts on
        /// the device's current family.
        /// </summary>
        private static IList<DigitalLogicLevelState> CreateDigitalLogicLevelStateProperties(ISystemModelContent content)
        {
            var digitalLogicLevel = content.GetValue<DigitalPowerUpStateLogicFamilyEnum>(DAQmxSymbols.DigitalPowerUpStateLogicFamily);
            var logicFamilySelectorList = new SelectorList(new[] {LocalizedStrings._2Point5V, LocalizedStrings._3Point3V, LocalizedStrings._5V}, _digitalLogicFamilyValueToString[digitalLogicLevel]);
            return new DigitalLogicLevelState[] { new DigitalLogicLevelState(LocalizedStrings.DigitalLogicLevelConfiguration, logicFamilySelectorList) };
        }

        /// <summary>
        /// Maps each port to the index of its first line. Example: ["port0/line0", "port0/line1",
        /// "port1/line0"] gives {port0: 0, port1: 2}.
        /// </summary>
        private static Dictionary<string, int> CreatePortLineIndexesDictionary(IReadOnlyList<string> lineNames)
        {
            var result = new Dictionary<string, int>();
            for (int i = 0; i < lineNames.Count; i++)
            {
                string portName = lineNames[i].Split('/')[0];
                if (!result.ContainsKey(portName))
                {
                    result[portName] = i;
                }
            }

            return result;
        }

        /// <summary>
        /// Each port's shown biasing is the state of its first line. In the example above, port1 is
        /// read from states[2].
        /// </summary>
        private static IList<PullUpPullDownState> CreatePullUpPullDownStateProperties(ISystemModelContent content)
        {
            var lines = content.GetValue<IReadOnlyList<string>>(DAQmxSymbols.DigitalPullUpPullDownLines);
            var states = content.GetValue<IReadOnlyList<DigitalPullUpPullDownEnum>>(DAQmxSymbols.DigitalPullUpPullDownStates);
            var result = new List<PullUpPullDownState>();

            var lineIndexes = CreatePortLineIndexesDictionary(lines);

            var possibleValues = new List<string> { LocalizedStrings.PullUp, LocalizedStrings.PullDown };
            foreach (var portLineIndex in lineIndexes)
            {
                string portName = portLineIndex.Key;
                int lineIndex = portLineIndex.Value;
                var currentPowerUpState = _digitalPullUpPullDownStateValueToString[states[lineIndex]];
                var stateIndex = possibleValues.IndexOf(currentPowerUpState);
                var selectorList = new SelectorList(possibleValues, stateIndex);
                result.Add(new PullUpPullDownState(portName, selectorList));
            }
            return result;
        }

        /// <summary>
        /// Writes the logic family as a single value rather than a list, then refreshes so the
        /// content reflects what the device now reports.
        /// </summary>
        private static async Task SetPowerUpStateAsync(ISystemModelContent singleSelectedContent, DigitalLogicLevelState result)
        {
            var logicFamily = _stringToDigitalLogicFamilyValue[result.Value.SelectedItem];
            await SystemDiagramCommandHelpers.SetValueOnContentAsync(singleSelectedContent, DAQmxSymbols.DigitalPowerUpStateLogicFamily, logicFamily);
            await RefreshPowerUpStateDataAsync(singleSelectedContent);
        }

        /// <summary>
        /// Expands per-port choices back to one biasing per line, walking the line names in device
        /// order so the deployed list lines up with them by index. Example: port0 PullUp and port1
        /// PullDown over the three lines above give [PullUp, PullUp, PullDown].
        /// </summary>
        private static async Task SetPowerUpStateAsync(ISystemModelContent singleSelectedContent, IList<PullUpPullDownState> results)
        {
            var lineNames = singleSelectedContent.GetValue<IReadOnlyList<string>>(DAQmxSymbols.DigitalPullUpPullDownLines);

            var configurations = new List<DigitalPullUpPullDownEnum>(lineNames.Count());

            // Starts from the first row so that consecutive lines of the same port reuse the
            // cached enum without another search. An empty row list makes First throw.
            var currentPortName = results.First().PortName;
            var selectedInputBiasing = results.First().InputBiasing.SelectedItem;
            var lineInputBiasingEnum = _stringToDigitalPullUpPullDownStateValue[selectedInputBiasing];

            foreach (var lineName in lineNames)
            {
                // Matching on the port name plus "/" keeps "port1" from matching a line of
                // "port10".
                if (!lineName.Contains(currentPortName + "/"))
                {
                    // First throws if no row's port appears in the line name.
                    var line = results.First(r => lineName.Contains(r.PortName + "/"));
                    selectedInputBiasing = line.InputBiasing.SelectedItem;
                    lineInputBiasingEnum = _stringToDigitalPullUpPullDownStateValue[selectedInputBiasing];
                    currentPortName = line.PortName;
                }

                configurations.Add(lineInputBiasingEnum);
            }

            await CommandContentServiceUtilities.DeployListValuesAsync(singleSelectedContent, DAQmxSymbols.DigitalPullUpPullDownStates, configurations);
            await RefreshPowerUpStateDataAsync(singleSelectedContent);
        }

        /// <summary>
        /// Deploys values and types as two parallel lists in row order. A high-impedance row still
        /// contributes whatever number its PhysicalValue holds.
        /// </summary>
        private static async Task SetPowerUpStateAsync(ISystemModelContent singleSelectedContent, IList<AnalogPowerUpChannelState> results)
        {
            // Preinitialized capacity for performance
            int resultsCount = results.Count;
            var configurations = new List<StaticAoPowerUpStatesEnum>(resultsCount);
            var values = new List<double>(resultsCount);

            foreach (var result in results)
            {
                configurations.Add(_stringToStaticAnalogOutputPowerUpStateType[result.Configuration.SelectedItem]);
                values.Add(result.PhysicalValue.Value);
            }

            // Upload the state to the device
            await CommandContentServiceUtilities.DeployListValuesAsync(singleSelectedContent, DAQmxSymbols.StaticAOPowerUpStates, values);
            await CommandContentServiceUtilities.DeployListValuesAsync(singleSelectedContent, DAQmxSymbols.StaticAOPowerUpStateTypes, configurations);
            await RefreshPowerUpStateDataAsync(singleSelectedContent);
        }

        /// <summary>
        /// Flattens the per-port row lists in section order, then line order within each port, into
        /// one list of line states.
        /// </summary>
        private static async Task SetPowerUpStateAsync(ISystemModelContent singleSelectedContent, IList<IList<DigitalPowerUpChannelState>> results)
        {
            var configurations = new List<DigitalPowerUpStatesEnum>();
            foreach (var portPowerUpStates in results)
            {
                foreach (var powerUpState in portPowerUpStates)
                {
                    configurations.Add(_stringToDigitalPowerUpStateValue[powerUpState.LineState.SelectedItem]);
                }
            }

            await CommandContentServiceUtilities.DeployListValuesAsync(singleSelectedContent, DAQmxSymbols.DigitalPowerUpStates, configurations);
            await RefreshPowerUpStateDataAsync(singleSelectedContent);
        }

        /// <summary>
        /// Shared by the progress flow and by every deploy, so all of them rediscover the same
        /// attribute set.
        /// </summary>
        private static Task RefreshPowerUpStateDataAsync(ISystemModelContent content)
        {
            return SystemApiDiscoveryUtilities.RefreshPropertiesAsync(content, _powerUpStateAttributeTags);
        }

        /// <summary>
        /// Returns true when there is no matching discovery content or when nothing was coerced. It
        /// returns false after putting the coerced values back into the window.
        /// </summary>
        private static async Task<bool> TryApplyConfigurationAsync(ConfigurationWindow window, ISystemModelContent localContent)
        {
            // Deploy desired property values and discover it
            var desiredProperties = GetAnalogPowerUpStatesFromWindow(window);
            await SetPowerUpStateAsync(localContent, desiredProperties);

            // Find analog discovery content
            var appliedContent = DiagramDiscoveryUtilities.FindMatchingDiscoveryContent(localContent);
            if (appliedContent == null)
            {
                // Nothing more to do
                return true;
            }

            // Grab applied (coerced) values from discovery content
            var appliedProperties = CreateAnalogPowerUpStateProperties(appliedContent);

            // Deploy applied (coerced) values and discover it on the content
            await SetPowerUpStateAsync(localContent, appliedProperties);

            // Example: desired [5.0, 12.0] and applied [5.0, 10.0] give {1}, assuming the comparer
            // treats 12.0 and 10.0 as different.
            var coercedIndices = FindCoercedValuesIndices(desiredProperties, appliedProperties);
            if (coercedIndices.Any())
            {
                // Replaces the rows with the applied values, so the window shows the coerced
                // numbers the indices refer to.
                window.SetDataItems(appliedProperties, null);
                CommandContentServiceUtilities.ShowCoercedPowerValues(window, coercedIndices);
            }

            return !coercedIndices.Any();
        }

        /// <summary>
        /// The analog window was given one flat row list, so its data items form exactly one
        /// section; Single throws otherwise.
        /// </summary>
        private static IList<AnalogPowerUpChannelState> GetAnalogPowerUpStatesFromWindow(ConfigurationWindow window)
        {
            return window.GetDataItems().Single().Cast<AnalogPowerUpChannelState>().ToList();
        }

        /// <summary>
        /// Compares values position by position using the static analog output comparer. The sorted
        /// set yields differing row indices in ascending order.
        /// </summary>
        private static SortedSet<int> FindCoercedValuesIndices(IList<AnalogPowerUpChannelState> originalPowerUpStates, IList<AnalogPowerUpChannelState> appliedPowerUpStates)
        {
            return CommandContentServiceUtilities.GetContrastingIndices(
                GetPowerValues(originalPowerUpStates),
                GetPowerValues(appliedPowerUpStates),
                DoubleEqualityComparer.StaticAOValuesEqualityComparer);
        }

        /// <summary>
        /// Returns values in row order, so array indices match the row indices used for
        /// highlighting.
        /// </summary>
        private static double[] GetPowerValues(IList<AnalogPowerUpChannelState> analogPowerUpStates)
        {
            return analogPowerUpStates.Select(item => item.PhysicalValue.Value).ToArray();
        }
    }
}
