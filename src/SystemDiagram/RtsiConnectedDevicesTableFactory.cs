using NationalInstruments.Shell;
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Visual factory for a <see cref="RtsiConnectedDevicesTable"/> as a <see cref="Core.PlatformVisual"/>.
  /// </summary>
  internal class RtsiConnectedDevicesTableFactory : VisualFactory
    {
    /// <summary>
    /// Each call creates a new table.
    /// </summary>
    protected override Core.PlatformVisual CreateVisual()
      {
      return new RtsiConnectedDevicesTable();
      }
    }
  }
