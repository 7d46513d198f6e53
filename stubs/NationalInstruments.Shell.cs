// Stand-in for the host application: the shell (documents, edit sites, visual factories, context
// menus, pushed command content). The real host is not here. The factories keep their settings in
// plain fields, so they load without WPF; only creating a visual needs WPF.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using NationalInstruments.Core;

namespace NationalInstruments.Shell
{
    /// <summary>A document open in the host.</summary>
    public class Document
    {
    }

    /// <summary>Where an edit happens (a document's editor); passed through to the host's edit operations.</summary>
    public class DocumentEditSite
    {
    }

    /// <summary>
    /// Creates the visual that shows a command, and the parameter the command runs with.
    /// </summary>
    public abstract class VisualFactory
    {
        // Kept as numbers so the factory loads where WPF does not (the values are WPF's enum values).
        private int _labelVerticalAlignment;
        private int _labelOrientation;

        /// <summary>How the command's label is aligned against the visual.</summary>
        public VerticalAlignment LabelVerticalAlignment
        {
            get => (VerticalAlignment)_labelVerticalAlignment;
            set => _labelVerticalAlignment = (int)value;
        }

        /// <summary>Whether the label sits beside (horizontal) or above (vertical) the visual.</summary>
        public Orientation LabelOrientation
        {
            get => (Orientation)_labelOrientation;
            set => _labelOrientation = (int)value;
        }

        /// <summary>Whether the command's label is shown.</summary>
        public bool CreateLabel { get; set; } = true;

        /// <summary>The parameter the command runs with when shown by this factory's visual.</summary>
        public virtual ICommandParameter CreateCommandParameter(ICommandEx command) => new CommandParameter(command.Parameter);

        protected abstract PlatformVisual CreateVisual();
    }

    /// <summary>Shows a command's value as static text.</summary>
    public class StaticTextFactory : VisualFactory
    {
        public static StaticTextFactory ForConfigurationPane { get; } = new StaticTextFactory();

        protected override PlatformVisual CreateVisual() => new TextBlock();
    }

    /// <summary>The arguments of a context menu being built: the commands added to it, in order.</summary>
    public class CreateContextMenuRoutedEventArgs : EventArgs
    {
        private readonly List<ICommandEx> _commands = new List<ICommandEx>();

        public IReadOnlyList<ICommandEx> Commands => _commands;

        public void Add(ICommandEx command)
        {
            _commands.Add(command);
        }
    }

    /// <summary>Command content the host pushes into every document it is bound to (see <see cref="BindsToKeywordAttribute"/>).</summary>
    public abstract class PushCommandContent
    {
        /// <summary>Adds the content's commands for <paramref name="document"/>.</summary>
        public virtual void CreateCommandContentForDocument(ICommandPresentationContext context, Document document)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExportPushCommandContentAttribute : ExportAttribute
    {
        public ExportPushCommandContentAttribute()
            : base(typeof(PushCommandContent))
        {
        }
    }
}
