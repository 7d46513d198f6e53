/*
 * Code-behind for a shell data grid whose layout is defined in its XAML markup.
 */
using NationalInstruments.Controls.Shell;
using System.Windows;
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Interaction logic for RtsiConnectedDevicesTable.xaml
  /// </summary>
  internal partial class RtsiConnectedDevicesTable : ShellDataGrid
    {
    public RtsiConnectedDevicesTable()
      {
      // Loads the markup that defines this grid.
      this.InitializeComponent();
      }
    }
  }
