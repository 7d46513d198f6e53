/*
 * A single shared instance registers the services that give RTSI cables, desktops and desktop
 * modules their behavior in the system diagram. These cover required software packages, commands,
 * removal, context menus and resource-change handling. Each registration pairs a service base type
 * with the content kind it serves, so the host finds each service by the kind of content involved.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Builds up the IProcess related services that the Device Selection Service needs.
  /// </summary>
  [PartCreationPolicy(CreationPolicy.Shared)]
  [ProcessServiceBuilder("http://www.ni.com/SystemDesigner/Desktop/SystemModel", "http://www.ni.com/SystemDesigner/Common/SystemModel")]
  public class RtsiServiceBuilder : IProcessServiceBuilder
    {
    /// <see cref="IProcessServiceBuilder.Build(IProcessServiceBuilderHelper)"/>
    public void Build(IProcessServiceBuilderHelper helper)
      {
      // Lists the driver package and the Windows and Linux runtime packages that an RTSI cable
      // needs.
      var requiredSoftwareService = new SimpleRequiredSoftwareService
        (
        DaqPackageData.DriverPackageForRtsi,
        DaqPackageData.WindowsDriverRuntimePackageForRtsi,
        DaqPackageData.LinuxDriverRuntimePackageForRtsi
        );
      helper.RegisterService<RequiredSoftwareService, RtsiKind>(requiredSoftwareService);
      // Desktops get the commands for creating cables, and desktop modules get the commands for
      // connecting to a cable.
      helper.RegisterService<CommandContentService, DesktopKind>(new RtsiCableCreatorCommandContentService());
      helper.RegisterService<CommandContentService, Desktop.SystemModel.DesktopModuleKind>(new ConnectedRtsiCommandContentService());
      // The cable kind gets its own commands, its removal service and a context menu that offers
      // the remove-cable command.
      helper.RegisterService<CommandContentService, RtsiKind>(new RtsiCommandContentService());
      helper.RegisterService<ContentRemovalService, RtsiKind>(new RtsiContentRemovalService());
      helper.RegisterService<SystemHardwareContextMenuService, RtsiKind>(new RtsiContextMenuService());
      // Resource changes are handled per kind: the RTSI service handles cables and the sync
      // connection service handles desktop modules.
      helper.RegisterSystemApiResourceChangeService<RtsiKind>(new RtsiSystemApiResourceChangeService());
      helper.RegisterSystemApiResourceChangeService<Desktop.SystemModel.DesktopModuleKind>(
        new SyncConnectionResourceChangeService());
      }
    }
  }
