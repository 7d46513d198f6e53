// Stand-in for the host application: the system diagram's design layer. It holds the host's palette
// categories (each a plain exported category with its XML name), the context-help id helper, the
// command groups and the command builders and commands that the configuration pane and context menus
// show, the deployment and progress trackers, the selection and view-model helpers, the stacked tree
// layout order, content removal, network hardware helpers and the hardware context menu service.
// The real host is not here.
using System.Xml.Linq;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.SystemDiagram.Design
{
    /// <summary>Builds help ids for commands.</summary>
    public static class ContextHelpHelper
    {
        public static string CreateCommandHelpId(string domain, string key) => domain + "." + key;
    }

    /// <summary>Names of the host's palette categories.</summary>
    public static class PaletteCategoryNames
    {
        /// <summary>XML namespace of the host's palette categories.</summary>
        public const string Namespace = "http://host.example/SystemDiagram/Palette";
    }

    [ExportPaletteCategory(typeof(CSeriesVoltagePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesVoltagePaletteCategory), "CSeriesVoltage")]
    public class CSeriesVoltagePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesVoltage", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesDigitalIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesDigitalIOPaletteCategory), "CSeriesDigitalIO")]
    public class CSeriesDigitalIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesDigitalIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesTemperaturePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesTemperaturePaletteCategory), "CSeriesTemperature")]
    public class CSeriesTemperaturePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesTemperature", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesCurrentPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesCurrentPaletteCategory), "CSeriesCurrent")]
    public class CSeriesCurrentPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesCurrent", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesSoundAndVibrationPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesSoundAndVibrationPaletteCategory), "CSeriesSoundAndVibration")]
    public class CSeriesSoundAndVibrationPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesSoundAndVibration", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesStrainPressureAndForcePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesStrainPressureAndForcePaletteCategory), "CSeriesStrainPressureAndForce")]
    public class CSeriesStrainPressureAndForcePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesStrainPressureAndForce", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesCounterIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesCounterIOPaletteCategory), "CSeriesCounterIO")]
    public class CSeriesCounterIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesCounterIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesSerialPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesSerialPaletteCategory), "CSeriesSerial")]
    public class CSeriesSerialPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesSerial", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesSynchronizationPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesSynchronizationPaletteCategory), "CSeriesSynchronization")]
    public class CSeriesSynchronizationPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesSynchronization", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CSeriesFrequencyPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CSeriesFrequencyPaletteCategory), "CSeriesFrequency")]
    public class CSeriesFrequencyPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CSeriesFrequency", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopMultifunctionIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopMultifunctionIOPaletteCategory), "DesktopMultifunctionIO")]
    public class DesktopMultifunctionIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopMultifunctionIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopVoltagePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopVoltagePaletteCategory), "DesktopVoltage")]
    public class DesktopVoltagePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopVoltage", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopSoundAndVibrationPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopSoundAndVibrationPaletteCategory), "DesktopSoundAndVibration")]
    public class DesktopSoundAndVibrationPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopSoundAndVibration", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopTemperaturePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopTemperaturePaletteCategory), "DesktopTemperature")]
    public class DesktopTemperaturePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopTemperature", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopDigitalIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopDigitalIOPaletteCategory), "DesktopDigitalIO")]
    public class DesktopDigitalIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopDigitalIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopCounterIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopCounterIOPaletteCategory), "DesktopCounterIO")]
    public class DesktopCounterIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopCounterIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopStrainPressureAndForcePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopStrainPressureAndForcePaletteCategory), "DesktopStrainPressureAndForce")]
    public class DesktopStrainPressureAndForcePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopStrainPressureAndForce", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(DesktopPCPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(DesktopPCPaletteCategory), "DesktopPC")]
    public class DesktopPCPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("DesktopPC", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(PxiMultifunctionIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(PxiMultifunctionIOPaletteCategory), "PxiMultifunctionIO")]
    public class PxiMultifunctionIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("PxiMultifunctionIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(PxiDigitalIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(PxiDigitalIOPaletteCategory), "PxiDigitalIO")]
    public class PxiDigitalIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("PxiDigitalIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(PxiVoltagePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(PxiVoltagePaletteCategory), "PxiVoltage")]
    public class PxiVoltagePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("PxiVoltage", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(PxiCounterIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(PxiCounterIOPaletteCategory), "PxiCounterIO")]
    public class PxiCounterIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("PxiCounterIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(PxiTemperaturePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(PxiTemperaturePaletteCategory), "PxiTemperature")]
    public class PxiTemperaturePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("PxiTemperature", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(PxiStrainPressureAndForcePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(PxiStrainPressureAndForcePaletteCategory), "PxiStrainPressureAndForce")]
    public class PxiStrainPressureAndForcePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("PxiStrainPressureAndForce", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(CompactDAQChassisPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(CompactDAQChassisPaletteCategory), "CompactDAQChassis")]
    public class CompactDAQChassisPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("CompactDAQChassis", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(TestScaleDigitalIOPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(TestScaleDigitalIOPaletteCategory), "TestScaleDigitalIO")]
    public class TestScaleDigitalIOPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("TestScaleDigitalIO", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(TestScaleChassisPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(TestScaleChassisPaletteCategory), "TestScaleChassis")]
    public class TestScaleChassisPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("TestScaleChassis", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(TestScaleVoltagePaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(TestScaleVoltagePaletteCategory), "TestScaleVoltage")]
    public class TestScaleVoltagePaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("TestScaleVoltage", PaletteCategoryNames.Namespace);
    }

    [ExportPaletteCategory(typeof(TestScalePowerPaletteCategory))]
    [WithPaletteDisplayInfoMetadata(typeof(TestScalePowerPaletteCategory), "TestScalePower")]
    public class TestScalePowerPaletteCategory : IPaletteCategoryExport
    {
        public static readonly XName Name = XName.Get("TestScalePower", PaletteCategoryNames.Namespace);
    }
}

// Commands, command builders, progress and selection helpers of the system diagram (stand-in): plain
// classes that keep what they are given, so a command can be read and run without WPF.
namespace NationalInstruments.SystemDiagram.Design
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Controls;
    using NationalInstruments.Composition;
    using NationalInstruments.Controls.Shell;
    using NationalInstruments.Core;
    using NationalInstruments.Design;
    using NationalInstruments.Shell;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SourceModel.Envoys;
    using NationalInstruments.SystemManagement;

    /// <summary>Groups of the resource pages.</summary>
    public static class ResourceCommands
    {
        public static readonly ShellRelayCommand BehaviorGroup = new ShellRelayCommand
        {
            LabelTitle = "Behavior",
            UniqueId = ContextHelpHelper.CreateCommandHelpId("ResourceCommands", "BehaviorGroup"),
        };
    }

    /// <summary>Groups of the configuration pane.</summary>
    public static class ConfigurationPaneCommands
    {
        public static readonly ShellRelayCommand BehaviorGroupCommand = new ShellRelayCommand
        {
            LabelTitle = "Behavior",
            UniqueId = ContextHelpHelper.CreateCommandHelpId("ConfigurationPaneCommands", "BehaviorGroup"),
        };
    }

    /// <summary>The identity rows of hardware (product family, serial number, hostname).</summary>
    public static class IdentityCommands
    {
        private const string DomainId = "IdentityCommands";

        public static readonly ShellRelayCommand Group = new ShellRelayCommand
        {
            LabelTitle = "Identity",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "Group"),
        };

        public static readonly ShellRelayCommand HardwareAliasGroup = new ShellRelayCommand
        {
            LabelTitle = "Hostname",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "HardwareAliasGroup"),
        };

        /// <summary>Lays out the hostname next to its change button.</summary>
        public static readonly VisualFactory HostnameLayoutFactory = new WrapPanelLayoutFactory();

        public static readonly ShellRelayCommand ProductFamily = new ShellRelayCommand
        {
            LabelTitle = "Product family",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "ProductFamily"),
        };

        public static readonly ShellRelayCommand SerialNumber = new ShellRelayCommand
        {
            LabelTitle = "Serial number",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "SerialNumber"),
        };

        /// <summary>Shows the hostname of the selected network device (its parameter becomes the hostname).</summary>
        public static readonly ShellSelectionRelayCommand NetworkDeviceHostname = new ShellSelectionRelayCommand(null, ShowHostname)
        {
            LabelTitle = "Hostname",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "NetworkDeviceHostname"),
            MultipleSelectionBehavior = MultipleSelectionSupport.Single,
        };

        /// <summary>Opens the host's hostname dialog for the selected network device.</summary>
        public static readonly ShellRelayCommand NetworkDeviceHostnameChangeButton = new ShellRelayCommand
        {
            LabelTitle = "Change",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "NetworkDeviceHostnameChangeButton"),
            UIType = "button",
            MultipleSelectionBehavior = MultipleSelectionSupport.Single,
        };

        private static bool ShowHostname(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var content = selection.GetFirstSelectedSystemModelContent();
            if (content == null)
            {
                return false;
            }
            var discoveryContent = content.FindMatchingDiscoveryContent() ?? content;
            parameter.Parameter = discoveryContent.GetValue(DiscoverySymbols.ConnectionHostname);
            return true;
        }
    }

    /// <summary>The advanced group of hardware (refresh, remove) and the removal progress.</summary>
    public static class AdvancedCommands
    {
        private const string DomainId = "AdvancedCommands";

        public static readonly ShellRelayCommand Group = new ShellRelayCommand
        {
            LabelTitle = "Advanced",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "Group"),
        };

        public static readonly ShellRelayCommand RefreshContent = new ShellRelayCommand
        {
            LabelTitle = "Refresh",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "RefreshContent"),
        };

        public static readonly ShellRelayCommand RemoveHardware = new ShellRelayCommand
        {
            LabelTitle = "Remove hardware",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "RemoveHardware"),
            LargeImageSource = ResourceHelpers.LoadImage(typeof(AdvancedCommands), "Resources/Images/RemoveHardware_32x32.png"),
        };

        /// <summary>The progress shown while hardware is removed.</summary>
        public static OperationProgressInfo CreateProgressInfoForRemoval(DeploymentTrackingInfo trackingInfo, DocumentEditSite site)
        {
            return new OperationProgressInfo(new OperationTrackingInfo(trackingInfo.Content, trackingInfo.Completion))
            {
                ProgressCaption = "Removing hardware",
                ProgressMessage = "Removing " + (trackingInfo.Content?.Name ?? "hardware") + "...",
            };
        }
    }

    /// <summary>The kinds of monitor data a status button shows.</summary>
    public static class MonitorDataTypes
    {
        public const string IsConnected = "IsConnected";
    }

    /// <summary>The system document's buttons (status, device routes).</summary>
    public static class SystemDocumentCommands
    {
        private const string DomainId = "SystemDocumentCommands";

        /// <summary>The status button (its parameter is the monitor data it shows).</summary>
        public static readonly ShellRelayCommand StatusButton = new ShellRelayCommand
        {
            LabelTitle = "Status",
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "Status"),
            UIType = "button",
        };

        /// <summary>Adds a status button that shows <paramref name="monitorDataType"/> of <paramref name="content"/>.</summary>
        public static void AddStatusButtonContent(ICommandPresentationContext context, ISystemModelContent content, string monitorDataType)
        {
            context.Add(StatusButton.SetParameter(monitorDataType), ButtonFactory.ForConfigurationPane);
        }

        /// <summary>Adds the button that shows the device routes of <paramref name="content"/>; <paramref name="helpId"/> is its id.</summary>
        public static void AddDeviceRoutesButtonContent(ICommandPresentationContext context, ISystemModelContent content, string helpId)
        {
            context.Add(
                new ShellRelayCommand { LabelTitle = "Device routes", UniqueId = helpId, UIType = "button" },
                ButtonFactory.ForConfigurationPane);
        }
    }

    /// <summary>Lays out a group's commands in a wrap panel.</summary>
    public class WrapPanelLayoutFactory : VisualFactory
    {
        public static WrapPanelLayoutFactory ForConfigurationPane { get; } = new WrapPanelLayoutFactory();

        public static WrapPanelLayoutFactory ForConfigurationPaneCollapsed { get; } = new WrapPanelLayoutFactory();

        protected override PlatformVisual CreateVisual() => new WrapPanel();
    }

    /// <summary>The shared settings of the command builders.</summary>
    public abstract class CommandBuilder<TBuilder>
        where TBuilder : CommandBuilder<TBuilder>
    {
        protected string UniqueId { get; private set; }

        protected string LabelTitle { get; private set; }

        protected double Weight { get; private set; }

        protected IEnumerable<string> RequiredKeywords { get; private set; } = Array.Empty<string>();

        protected PlatformImage LargeImageSource { get; private set; }

        /// <summary>The command's id <paramref name="id"/> in the help domain <paramref name="domain"/>.</summary>
        public TBuilder WithUniqueId(string domain, string id)
        {
            UniqueId = ContextHelpHelper.CreateCommandHelpId(domain, id);
            return (TBuilder)this;
        }

        public TBuilder WithLabelTitle(string labelTitle)
        {
            LabelTitle = labelTitle;
            return (TBuilder)this;
        }

        public TBuilder WithWeight(double weight)
        {
            Weight = weight;
            return (TBuilder)this;
        }

        public TBuilder WithRequiredKeywords(params string[] keywords)
        {
            RequiredKeywords = keywords;
            return (TBuilder)this;
        }

        public TBuilder WithLargeImageSource(PlatformImage image)
        {
            LargeImageSource = image;
            return (TBuilder)this;
        }

        /// <summary>Copies the shared settings onto <paramref name="command"/>.</summary>
        protected TCommand Apply<TCommand>(TCommand command)
            where TCommand : ShellRelayCommand
        {
            command.UniqueId = UniqueId;
            command.LabelTitle = LabelTitle;
            command.Weight = Weight;
            command.RequiredKeywords = RequiredKeywords;
            command.LargeImageSource = LargeImageSource;
            return command;
        }
    }

    /// <summary>Builds a command that runs an action on each selected content.</summary>
    public class ContentActionCommandBuilder : CommandBuilder<ContentActionCommandBuilder>
    {
        private Action<ISystemModelContent, ICompositionHost, DocumentEditSite> _action;
        private bool _discoveryContentRequired;
        private bool _disabledWhenOperationInProgress;

        public ContentActionCommandBuilder WithCommandAction(Action<ISystemModelContent, ICompositionHost, DocumentEditSite> action)
        {
            _action = action;
            return this;
        }

        /// <summary>The action gets the discovered hardware that matches the selection, and the command needs it.</summary>
        public ContentActionCommandBuilder WithDiscoveryContentRequired()
        {
            _discoveryContentRequired = true;
            return this;
        }

        /// <summary>The command is disabled while an operation runs on the selected content.</summary>
        public ContentActionCommandBuilder AsDisabledWhenOperationInProgress()
        {
            _disabledWhenOperationInProgress = true;
            return this;
        }

        public ICommandEx ToCommand() => Apply(new ContentActionCommand(_action, _discoveryContentRequired, _disabledWhenOperationInProgress));
    }

    /// <summary>A command that runs an action on each selected content (or its discovered hardware).</summary>
    public class ContentActionCommand : ShellRelayCommand
    {
        public ContentActionCommand(Action<ISystemModelContent, ICompositionHost, DocumentEditSite> action, bool discoveryContentRequired, bool disabledWhenOperationInProgress)
        {
            Action = action;
            DiscoveryContentRequired = discoveryContentRequired;
            DisabledWhenOperationInProgress = disabledWhenOperationInProgress;
        }

        public Action<ISystemModelContent, ICompositionHost, DocumentEditSite> Action { get; }

        public bool DiscoveryContentRequired { get; }

        public bool DisabledWhenOperationInProgress { get; }

        public override bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var targets = GetTargets(selection);
            return base.CanExecute(parameter, selection, host, site)
                && targets.Count > 0
                && !(DisabledWhenOperationInProgress && targets.Any(DeploymentOperationStatusTracker.Instance.IsOperationInProgress));
        }

        public override void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            foreach (var target in GetTargets(selection))
            {
                Action?.Invoke(target, host, site);
            }
        }

        private List<ISystemModelContent> GetTargets(IEnumerable<IViewModel> selection) =>
            DiscoveryContentRequired ? selection.FindSelectedDiscoveryContents().ToList() : selection.GetSelectedSystemModelContents().ToList();
    }

    /// <summary>Builds a check box command bound to a boolean symbol.</summary>
    public class CheckableCommandBuilder : CommandBuilder<CheckableCommandBuilder>
    {
        private DynamicPropertySymbol<bool> _symbol;
        private Func<ISystemModelContent, Task> _postSetValueAction;

        /// <summary>The check box shows and sets this symbol of the selected content.</summary>
        public CheckableCommandBuilder WithReadWriteSymbol(DynamicPropertySymbol<bool> symbol)
        {
            _symbol = symbol;
            return this;
        }

        /// <summary>Runs after each value is set.</summary>
        public CheckableCommandBuilder WithPostSetValueAction(Func<ISystemModelContent, Task> action)
        {
            _postSetValueAction = action;
            return this;
        }

        public ICommandEx ToCommand() => Apply(new CheckableCommand(_symbol, _postSetValueAction));
    }

    /// <summary>
    /// A check box command: can-execute puts the first selected content's value into the parameter; execute sets the
    /// parameter's value (the box's new state) on each selected content, then runs the post-set action.
    /// </summary>
    public class CheckableCommand : ShellRelayCommand
    {
        public CheckableCommand(DynamicPropertySymbol<bool> symbol, Func<ISystemModelContent, Task> postSetValueAction)
        {
            Symbol = symbol;
            PostSetValueAction = postSetValueAction;
        }

        public DynamicPropertySymbol<bool> Symbol { get; }

        public Func<ISystemModelContent, Task> PostSetValueAction { get; }

        public override bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var content = selection.GetFirstSelectedSystemModelContent();
            if (content == null || !base.CanExecute(parameter, selection, host, site))
            {
                return false;
            }
            if (parameter != null)
            {
                parameter.Parameter = content.GetValue(Symbol);
            }
            return true;
        }

        public override void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            if (!(parameter?.Parameter is bool value))
            {
                return;
            }
            foreach (var content in selection.GetSelectedSystemModelContents().ToList())
            {
                SetValueAsync(content, value, site).IgnoreAwait(UniqueId);
            }
        }

        private async Task SetValueAsync(ISystemModelContent content, bool value, DocumentEditSite site)
        {
            await content.SetValueOnContentAsync(Symbol, value, site);
            if (PostSetValueAction != null)
            {
                await PostSetValueAction(content);
            }
        }
    }

    /// <summary>Builds a combo box command over a fixed set of choices.</summary>
    public class ChoiceCommandBuilder<T> : CommandBuilder<ChoiceCommandBuilder<T>>
    {
        private Func<T, string> _labelSelector;
        private T[] _choices = Array.Empty<T>();
        private Func<ISystemModelContent, T> _getValue;
        private Func<ISystemModelContent, T, DocumentEditSite, Task> _setValue;

        /// <summary>The choices, in order, each shown with the label <paramref name="labelSelector"/> gives it.</summary>
        public ChoiceCommandBuilder<T> WithChoices(Func<T, string> labelSelector, params T[] choices)
        {
            _labelSelector = labelSelector;
            _choices = choices;
            return this;
        }

        /// <summary>Reads the chosen value from content.</summary>
        public ChoiceCommandBuilder<T> WithCustomGetValue(Func<ISystemModelContent, T> getValue)
        {
            _getValue = getValue;
            return this;
        }

        /// <summary>Writes a chosen value to content.</summary>
        public ChoiceCommandBuilder<T> WithCustomSetValue(Func<ISystemModelContent, T, DocumentEditSite, Task> setValue)
        {
            _setValue = setValue;
            return this;
        }

        public ICommandEx ToCommand() => Apply(new ChoiceCommand<T>(_choices, _labelSelector, _getValue, _setValue));
    }

    /// <summary>
    /// A combo box command: can-execute fills the <see cref="ChoiceCommandParameter"/> with the choices and the first
    /// selected content's value; execute writes the chosen value to each selected content.
    /// </summary>
    public class ChoiceCommand<T> : ShellRelayCommand
    {
        public ChoiceCommand(IReadOnlyList<T> choices, Func<T, string> labelSelector, Func<ISystemModelContent, T> getValue, Func<ISystemModelContent, T, DocumentEditSite, Task> setValue)
        {
            Choices = choices;
            LabelSelector = labelSelector ?? (v => v?.ToString());
            GetValue = getValue;
            SetValue = setValue;
        }

        public IReadOnlyList<T> Choices { get; }

        public Func<T, string> LabelSelector { get; }

        public Func<ISystemModelContent, T> GetValue { get; }

        public Func<ISystemModelContent, T, DocumentEditSite, Task> SetValue { get; }

        public override bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var content = selection.GetFirstSelectedSystemModelContent();
            if (content == null || !base.CanExecute(parameter, selection, host, site))
            {
                return false;
            }
            if (parameter is ChoiceCommandParameter choiceParameter)
            {
                choiceParameter.Choices = Choices.Select(v => new ChoiceCommandParameterChoice(v, PlatformImage.NullImage, LabelSelector(v))).ToList();
                if (GetValue != null)
                {
                    choiceParameter.Chosen = GetValue(content);
                }
            }
            return true;
        }

        public override void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            if (SetValue == null || !(parameter is ChoiceCommandParameter choiceParameter) || !(choiceParameter.Chosen is T chosen))
            {
                return;
            }
            foreach (var content in selection.GetSelectedSystemModelContents().ToList())
            {
                SetValue(content, chosen, site).IgnoreAwait(UniqueId);
            }
        }
    }

    /// <summary>An operation that runs on content (a deployment, a refresh), tracked until its task ends.</summary>
    public class OperationTrackingInfo
    {
        public OperationTrackingInfo(ISystemModelContent content, Task operation)
        {
            Content = content;
            Operation = operation;
            DeploymentOperationStatusTracker.Instance.Track(this);
        }

        public ISystemModelContent Content { get; }

        public Task Operation { get; }
    }

    /// <summary>Knows which content has an operation running.</summary>
    public class DeploymentOperationStatusTracker
    {
        private readonly List<OperationTrackingInfo> _operations = new List<OperationTrackingInfo>();

        public static DeploymentOperationStatusTracker Instance { get; } = new DeploymentOperationStatusTracker();

        /// <summary>Tracks <paramref name="trackingInfo"/> until its operation ends.</summary>
        public void Track(OperationTrackingInfo trackingInfo)
        {
            lock (_operations)
            {
                _operations.RemoveAll(o => o.Operation == null || o.Operation.IsCompleted);
                _operations.Add(trackingInfo);
            }
        }

        /// <summary>True while an operation runs on <paramref name="content"/> or on the discovered hardware that matches it.</summary>
        public bool IsOperationInProgress(ISystemModelContent content)
        {
            if (content == null)
            {
                return false;
            }
            var discoveryContent = content.FindMatchingDiscoveryContent();
            lock (_operations)
            {
                return _operations.Any(o => o.Operation != null && !o.Operation.IsCompleted
                    && (o.Content == content || (discoveryContent != null && o.Content == discoveryContent)));
            }
        }
    }

    /// <summary>The progress shown for a tracked operation (a caption and a message while it runs).</summary>
    public class OperationProgressInfo : IDisposable
    {
        public OperationProgressInfo(OperationTrackingInfo trackingInfo)
        {
            TrackingInfo = trackingInfo;
        }

        public OperationTrackingInfo TrackingInfo { get; }

        public string ProgressCaption { get; set; }

        public string ProgressMessage { get; set; }

        public void Dispose()
        {
        }
    }

    public static class OperationProgressUtilities
    {
        /// <summary>
        /// The operation's deployment result (a failed one when the operation failed); shows the message of a failure.
        /// </summary>
        public static DeploymentResult ShowOperationResultIfNeeded(this OperationProgressInfo progressInfo)
        {
            var operation = progressInfo.TrackingInfo?.Operation;
            DeploymentResult result;
            if (operation == null || !operation.IsCompleted)
            {
                result = new DeploymentResult(true, "The operation did not complete.");
            }
            else if (operation.IsFaulted || operation.IsCanceled)
            {
                result = new DeploymentResult(true, operation.Exception?.GetBaseException().Message ?? "The operation was canceled.");
            }
            else
            {
                result = operation switch
                {
                    Task<ResourceChangeDeploymentResult> deployment => deployment.Result,
                    Task<DeploymentResult> deployment => deployment.Result,
                    _ => new DeploymentResult(false, string.Empty),
                };
            }
            if (result.Failed)
            {
                NIMessageBox.Show(result.Message, progressInfo.ProgressCaption);
            }
            return result;
        }

        /// <summary>Shows a spinner until the tracked operation ends (a failure is left to the result display).</summary>
        public static async Task ShowSpinningProgressAsync(this OperationProgressInfo progressInfo)
        {
            var operation = progressInfo.TrackingInfo?.Operation;
            if (operation == null)
            {
                return;
            }
            try
            {
                await operation.ConfigureAwait(false);
            }
            catch (Exception)
            {
                // The failure stays on the task; ShowOperationResultIfNeeded reports it.
            }
        }
    }

    /// <summary>Commands' helpers on the selection. (Partial: other stand-in members of this class live beside it.)</summary>
    public static partial class SystemDiagramCommandHelpers
    {
        /// <summary>The keywords of commands that need the live view (discovered hardware).</summary>
        public static readonly string[] LiveViewSpecificKeywords = { "LiveView" };

        /// <summary>The system model content of the selection, in order.</summary>
        public static IEnumerable<ISystemModelContent> GetSelectedSystemModelContents(this IEnumerable<IViewModel> selection) =>
            (selection ?? Enumerable.Empty<IViewModel>()).Select(v => v?.Model).OfType<ISystemModelContent>();

        /// <summary>The first selected system model content, or null.</summary>
        public static ISystemModelContent GetFirstSelectedSystemModelContent(this IEnumerable<IViewModel> selection) =>
            selection.GetSelectedSystemModelContents().FirstOrDefault();

        /// <summary>The discovered hardware that matches the selected content (selected discovered hardware is itself), in order.</summary>
        public static IEnumerable<ISystemModelContent> FindSelectedDiscoveryContents(this IEnumerable<IViewModel> selection) =>
            selection.GetSelectedSystemModelContents().Select(c => c.FindMatchingDiscoveryContent() ?? (IsDiscoveryContent(c) ? c : null)).Where(c => c != null);

        private static bool IsDiscoveryContent(ISystemModelContent content)
        {
            var root = content.SelfAndAncestorContent.Last();
            return content.Curator != null && content.Curator.DiscoveryContent.Contains(root);
        }
    }

    /// <summary>The view's helpers on documents.</summary>
    public static class SystemDiagramViewModelUtilities
    {
        private static readonly List<(IReadOnlyList<ISystemModelContent> Contents, Envoy Envoy)> _flashed = new List<(IReadOnlyList<ISystemModelContent>, Envoy)>();

        /// <summary>Flashes the elements that show <paramref name="contents"/> on the document <paramref name="envoy"/> references.</summary>
        public static Task FlashMatchingContentsOnDocumentAsync(IEnumerable<ISystemModelContent> contents, Envoy envoy)
        {
            lock (_flashed)
            {
                _flashed.Add((contents.ToList(), envoy));
            }
            return Task.CompletedTask;
        }

        /// <summary>The flash requests, oldest first.</summary>
        public static IReadOnlyList<(IReadOnlyList<ISystemModelContent> Contents, Envoy Envoy)> FlashedContents
        {
            get { lock (_flashed) { return _flashed.ToList(); } }
        }
    }

    /// <summary>Orders content as the stacked tree layout shows it (parents before children, siblings in their order).</summary>
    public class StackedTreeLayoutComparer : IComparer<ISystemModelContent>
    {
        public static StackedTreeLayoutComparer Instance { get; } = new StackedTreeLayoutComparer();

        public int Compare(ISystemModelContent x, ISystemModelContent y)
        {
            if (ReferenceEquals(x, y))
            {
                return 0;
            }
            if (x == null || y == null)
            {
                return x == null ? -1 : 1;
            }
            var pathX = GetPath(x);
            var pathY = GetPath(y);
            for (int i = 0; i < Math.Min(pathX.Count, pathY.Count); i++)
            {
                int result = pathX[i].CompareTo(pathY[i]);
                if (result != 0)
                {
                    return result;
                }
            }
            return pathX.Count.CompareTo(pathY.Count);
        }

        private static List<int> GetPath(ISystemModelContent content)
        {
            var path = new List<int>();
            for (var current = content; current != null; current = current.ParentContent)
            {
                var parent = current.ParentContent;
                var siblings = parent != null
                    ? parent.ChildContent.ToList()
                    : (current.Curator?.Roots.Cast<ISystemModelContent>().ToList() ?? new List<ISystemModelContent>());
                path.Insert(0, siblings.IndexOf(current));
            }
            return path;
        }
    }

    /// <summary>
    /// Describes how content of a kind (registered per kind as a process service) is removed from the system.
    /// </summary>
    public abstract class ContentRemovalService
    {
        /// <summary>The change that removes <paramref name="diagramContent"/>; null when the service removed it itself.</summary>
        public Task<ResourceChangeDescriptor> CreateRemoveResourceChangeDescriptorAsync(ISystemModelContent diagramContent, DocumentEditSite site) =>
            CreateRemoveResourceChangeDescriptorCoreAsync(diagramContent, site);

        /// <summary>By default: remove the resource the content stands for.</summary>
        protected virtual Task<ResourceChangeDescriptor> CreateRemoveResourceChangeDescriptorCoreAsync(ISystemModelContent diagramContent, DocumentEditSite site) =>
            Task.FromResult(ResourceChangeDescriptor.CreateBuilder()
                .WithMode(ResourceChangeMode.RemoveResource)
                .WithContent(diagramContent)
                .Build());
    }

    public static class NetworkHardwareHelpers
    {
        /// <summary>
        /// Connects to the network device of <paramref name="content"/> and performs <paramref name="operation"/> on it.
        /// The stand-in has no network, so the device counts as connected and the operation runs at once.
        /// </summary>
        public static Task<DeploymentResult> ConnectAndPerformOperationAsync(ISystemModelContent content, DocumentEditSite site, Func<Task<DeploymentResult>> operation) =>
            operation();
    }

    /// <summary>Builds the context menu of content of a kind (registered per kind as a process service).</summary>
    public class SystemHardwareContextMenuService
    {
        /// <summary>Adds the menu commands for <paramref name="content"/> (none by default).</summary>
        public virtual void OnCreateContextMenu(ISystemModelContent content, CreateContextMenuRoutedEventArgs args, DocumentEditSite site)
        {
        }
    }
}

// Setting values from commands (stand-in).
namespace NationalInstruments.SystemDiagram.Design
{
    using System.Threading.Tasks;
    using NationalInstruments.Shell;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;

    public static partial class SystemDiagramCommandHelpers
    {
        /// <summary>
        /// Sets a symbol value as a user edit: on the content (in a transaction of its document when it is in one), and,
        /// when discovered hardware matches the content, on that hardware through the host's deployment manager
        /// (DeploymentException when the deployment fails).
        /// </summary>
        public static async Task SetValueOnContentAsync<T>(this ISystemModelContent content, DynamicPropertySymbol<T> symbol, T value, DocumentEditSite site = null)
        {
            var discoveryContent = content.FindMatchingDiscoveryContent();
            if (discoveryContent != content)
            {
                var facade = content.FindSystemModelFacade();
                if (facade != null)
                {
                    facade.TransactionManager.TransactUser("Set " + symbol.LocalName, () => ((IPropertyValueSetter)facade).SetValue(content, symbol, value));
                }
                else
                {
                    content.SetValue(symbol, value);
                }
            }
            if (discoveryContent == null)
            {
                return;
            }
            var change = ResourceChangeDescriptor.CreateBuilder()
                .WithMode(ResourceChangeMode.Modify)
                .WithContent(discoveryContent)
                .WithSymbolValueChange(symbol, value)
                .Build();
            var result = await discoveryContent.BeginDeployResourceChanges(change, ResourceDependencyMode.MaintainChanges).Completion.ConfigureAwait(false);
            if (result.Failed)
            {
                throw new DeploymentException(result);
            }
        }
    }
}
