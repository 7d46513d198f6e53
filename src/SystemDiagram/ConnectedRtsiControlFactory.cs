using NationalInstruments.Controls;
using NationalInstruments.Controls.Shell;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Restricted.SystemDiagram.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.Shell.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System;
using System.Windows;
using System.Windows.Controls;
using NationalInstruments.Core;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// A factory for <see cref="ConnectedRtsiControl"/>.
    /// </summary>
    internal class ConnectedRtsiControlFactory : VisualFactory
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ConnectedRtsiControlFactory"/> class.
        /// </summary>
        public ConnectedRtsiControlFactory()
        {
            // Centres the label against the single-line control.
            LabelVerticalAlignment = VerticalAlignment.Center;
        }

        /// <summary>
        /// A <see cref="ConnectedRtsiControlFactory"/> for use in a <see cref="ICommandEx"/>.
        /// </summary>
        public static ConnectedRtsiControlFactory Value
        {
            // One factory is created lazily on first access and shared across commands.
            get { return _value.Value; }
        }

        /// <summary>
        /// Creates visual for display in the <see cref="NationalInstruments.Controls.Shell.PaneHeaderContentControl"/> of 
        /// <see cref="NationalInstruments.Shell.StackedPaneView"/>
        /// </summary>
        /// <returns>A <see cref="NationalInstruments.Core.PlatformVisual"/> displayed in package</returns>
        protected override PlatformVisual CreateVisual()
        {
            // UpdateConnectedRtsiCableName casts back through this exact nesting, so both must
            // change together.
            var contentControl = new ShellContentControl();
            contentControl.Content = new ConnectedRtsiControl();
            return contentControl;
        }

        private static readonly System.Lazy<ConnectedRtsiControlFactory> _value = new System.Lazy<ConnectedRtsiControlFactory>();
    }
}
