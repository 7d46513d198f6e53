// Stand-in for the host application: the shell controls and command objects the plug-in uses. The real
// host is not here. The two controls are plain WPF classes (the plug-in's XAML pages derive from or
// wrap them); the commands are plain classes that keep what they are given and run without WPF.
using System.Windows.Controls;

namespace NationalInstruments.Controls.Shell
{
    /// <summary>The shell's data grid: a WPF data grid that XAML pages may use as their root.</summary>
    public class ShellDataGrid : DataGrid
    {
        public ShellDataGrid()
        {
        }
    }

    /// <summary>The shell's content control: hosts one piece of content.</summary>
    public class ShellContentControl : ContentControl
    {
        public ShellContentControl()
        {
        }
    }
}

// Commands, parameters and content-service metadata (stand-in): plain classes, no WPF.
namespace NationalInstruments.Controls.Shell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using NationalInstruments.Composition;
    using NationalInstruments.Core;
    using NationalInstruments.Shell;

    /// <summary>How a command treats a selection of several items.</summary>
    public enum MultipleSelectionSupport
    {
        /// <summary>The command runs with the whole selection.</summary>
        Yes,

        /// <summary>The command is offered only when one item is selected.</summary>
        Single,

        /// <summary>The command runs when any of the selected items fits it.</summary>
        ExecuteForAny,
    }

    /// <summary>
    /// A command that keeps its label, id, weight and look; it has no action (for example a group header).
    /// </summary>
    public class ShellRelayCommand : ICommandEx
    {
        public ShellRelayCommand()
        {
        }

        public string LabelTitle { get; set; }

        public string UniqueId { get; set; }

        public double Weight { get; set; }

        /// <summary>The kind of control that shows the command (for example "button").</summary>
        public string UIType { get; set; }

        public MultipleSelectionSupport MultipleSelectionBehavior { get; set; }

        /// <summary>The host keywords the command needs (it is shown only where they apply).</summary>
        public IEnumerable<string> RequiredKeywords { get; set; } = Array.Empty<string>();

        public PlatformImage LargeImageSource { get; set; }

        object ICommandEx.Parameter => null;

        public virtual bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site) =>
            MultipleSelectionBehavior != MultipleSelectionSupport.Single || !(selection ?? Enumerable.Empty<IViewModel>()).Skip(1).Any();

        public virtual void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
        }

        public override string ToString() => UniqueId ?? LabelTitle ?? base.ToString();
    }

    /// <summary>A command that runs a handler with the selection; its can-execute handler also refreshes the command's visual.</summary>
    public class ShellSelectionRelayCommand : ShellRelayCommand
    {
        public ShellSelectionRelayCommand(
            Action<ICommandParameter, IEnumerable<IViewModel>, ICompositionHost, DocumentEditSite> execute,
            Func<ICommandParameter, IEnumerable<IViewModel>, ICompositionHost, DocumentEditSite, bool> canExecute)
        {
            ExecuteHandler = execute;
            CanExecuteHandler = canExecute;
        }

        /// <summary>The execute handler (null: the command does nothing when run).</summary>
        public Action<ICommandParameter, IEnumerable<IViewModel>, ICompositionHost, DocumentEditSite> ExecuteHandler { get; }

        /// <summary>The can-execute handler (null: always).</summary>
        public Func<ICommandParameter, IEnumerable<IViewModel>, ICompositionHost, DocumentEditSite, bool> CanExecuteHandler { get; }

        public override bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site) =>
            base.CanExecute(parameter, selection, host, site) && (CanExecuteHandler == null || CanExecuteHandler(parameter, selection, host, site));

        public override void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            ExecuteHandler?.Invoke(parameter, selection, host, site);
        }
    }

    /// <summary>One choice of a choice command: its value, image and label.</summary>
    public class ChoiceCommandParameterChoice
    {
        public ChoiceCommandParameterChoice(object value, PlatformImage image, string label)
        {
            Value = value;
            Image = image;
            Label = label;
        }

        public object Value { get; }

        public PlatformImage Image { get; }

        public string Label { get; }

        public override string ToString() => Label;
    }

    /// <summary>The parameter of a choice command (a combo box): the choices offered and the one chosen.</summary>
    public class ChoiceCommandParameter : CommandParameter
    {
        public IEnumerable<ChoiceCommandParameterChoice> Choices { get; set; } = Array.Empty<ChoiceCommandParameterChoice>();

        /// <summary>The chosen choice's value.</summary>
        public object Chosen { get; set; }
    }

    /// <summary>Which ends of a link a content service serves.</summary>
    public enum LinkOptions
    {
        SourceAndTarget,
    }

    /// <summary>A content service that the host finds through MEF (see <see cref="ContentServiceMetadataAttribute"/>).</summary>
    public interface IOwnedContentService
    {
    }

    /// <summary>Metadata of an exported content service: the link ends it serves and the keywords of the content it owns.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ContentServiceMetadataAttribute : Attribute
    {
        public ContentServiceMetadataAttribute(LinkOptions linkOptions, string[] keywords)
        {
            LinkOptions = linkOptions;
            Keywords = keywords;
        }

        public LinkOptions LinkOptions { get; }

        public string[] Keywords { get; }
    }
}
