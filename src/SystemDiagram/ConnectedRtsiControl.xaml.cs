/*
 * Code-behind for a Grid whose layout is defined in XAML; the constructor only loads that markup.
 */
using System.Windows.Controls;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Design;
using NationalInstruments.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    internal partial class ConnectedRtsiControl : Grid
    {
        public ConnectedRtsiControl()
        {
            // Must run first so the children declared in XAML exist before the control is used.
            InitializeComponent();
        }
    }
}
