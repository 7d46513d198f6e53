using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Helpers for dealing with commands related to shared digital and analog synchronization.
  /// </summary>
  internal static class RtsiCommandHelpers
    {
    /// <summary>
    /// Remove the system model "refresh" command.
    /// </summary>
    /// <remarks>
    /// The "refresh" command is meant for use whenever we deploy additional resource changes after
    /// the initial content model has been added to the document (ie a new DIO snapshot is created
    /// when you select different lines). If we CG the content model that doesn't have those additional
    /// resource changes, the Unboxed content model will be missing contributions and break DAQmx
    /// resource discovery. This was previously occurring when you "refreshed" the content model by
    /// adding an autostart task and saving the file; the newly generated content model never had a
    /// DIO snapshot on it until the next deployment - which resulted in the CG packaging and crashing.
    /// This is supposed to be a temporary solution until we have a way for added-content to dynamically
    /// build up the content models that it needs to contribute.
    /// </remarks>
    public static void RemoveRefreshCommand(this ICommandPresentationContext context)
      {
      // The remove call must be issued inside the same configuration pane and advanced group
      // scopes the command was added under, or it will not find it.
      using (context.AddConfigurationPaneContent())
      using (context.AddGroup(AdvancedCommands.Group, WrapPanelLayoutFactory.ForConfigurationPane))
        {
        context.Remove(AdvancedCommands.RefreshContent);
        }
      }

    /// <summary>
    /// Add an RTSI cable to the desktop on the given compositional host.
    /// </summary>
    public static async Task AddRtsiCableAsync(ISystemModelContent desktopModel, Envoy envoy, ICompositionHost host)
      {
      var catalog = host.GetSharedExportedValue<ICatalog>();
      // The outer Modify descriptor targets the desktop and its one Add child carries the cable
      // catalog entry, so the new cable is created as a child of that desktop.
      var modeChange = ResourceChangeDescriptor.CreateBuilder()
        .WithMode(ResourceChangeMode.Modify)
        .WithContent(desktopModel)
        .WithChild(ResourceChangeDescriptor.CreateBuilder()
          .WithMode(ResourceChangeMode.Add)
          .WithCatalogInfo(RtsiCatalogItem.Name, catalog));

      var descriptor = modeChange.Build();

      var deploymentManager = host.GetSharedExportedValue<IDeploymentManager>();
      var systemId = DiscoveryUtilities.GetPersistentSystemIdForContent(desktopModel);

      // FailForNewDependencies makes the deployment fail rather than pull in other resources the
      // cable would need.
      var result = await deploymentManager.DeployResourceChangesAsync(systemId, descriptor,
        ResourceDependencyMode.FailForNewDependencies);
      // On failure the message from the deployment result is shown and nothing is flashed.
      if (result.Failed)
        {
        Core.NIMessageBox.Show(
          string.Format(CultureInfo.CurrentCulture, LocalizedStrings.RtsiCreationFailedMessage,
            result.Message),
          LocalizedStrings.RtsiCreationFailedTitle);
        }
      else if (envoy != null)
        {
        // Flash the newly added hardware on the document
        await SystemDiagramViewModelUtilities.FlashMatchingContentsOnDocumentAsync(result.HardwareAdded, envoy);
        }
      }

    /// <summary>
    /// Get all devices in the given content's desktop that can be added to an RTSI cable.
    /// </summary>
    /// <remarks>
    /// All returned devices are guaranteed to support RTSI.
    /// </remarks>
    public static IEnumerable<ISystemModelContent> GetRtsiCapableDevicesInSameDesktop(this ISystemModelContent hardwareInDesktop)
      {
      // The nearest desktop ancestor, or the content itself if it is a desktop, bounds the search;
      // null when the content has no desktop.
      var desktopContent = hardwareInDesktop.SelfAndAncestorContent.OfKind<Desktop.SystemModel.DesktopKind>().FirstOrDefault();
      // With no desktop the null sequence becomes empty through ToSafeEnumerable. The ordering
      // follows the stacked tree layout, so lists come out in diagram order.
      return (desktopContent?.SelfAndDescendantContent.OfKind<Desktop.SystemModel.DesktopModuleKind>().Where(RtsiCommandContentService.DoesModuleSupportRtsi))
        .ToSafeEnumerable().OrderBy(c => c, StackedTreeLayoutComparer.Instance);
      }

    /// <summary>
    /// Get all RTSI cables that exist in the same desktop as the given hardware content.
    /// </summary>
    public static IEnumerable<ISystemModelContent> GetRtsiCablesInSameDesktop(ISystemModelContent hardwareInDesktop)
      {
      var desktopContent = hardwareInDesktop.SelfAndAncestorContent.OfKind<Desktop.SystemModel.DesktopKind>().FirstOrDefault();
      // Empty rather than null when the hardware is not inside a desktop.
      return (desktopContent?.SelfAndDescendantContent.OfKind<RtsiKind>()).ToSafeEnumerable();
      }

    /// <summary>
    /// Get all devices in the desktop that are attached to the given <paramref name="rtsiCable"/>.
    /// </summary>
    public static IEnumerable<ISystemModelContent> GetDevicesConnectedToRtsiCable(this ISystemModelContent rtsiCable)
      {
      // A cable with no sync name gives null here, and IsDeviceAttached then matches only a device
      // whose list holds a null entry.
      var rtsiSyncName = rtsiCable.GetSymbolValueOrDefault(DAQmxSymbols.ProvidesSyncName, (string) null);

      // Due to the export/packaging model RTSI uses, the content of the RTSI cable alone
      // doesn't tell us much about the what information we're looking for. We have to
      // scan all the devices in the desktop to find what's connected to something/nothing.
      return GetRtsiCapableDevicesInSameDesktop(rtsiCable)
        .Where(device => IsDeviceAttached(device, rtsiSyncName));
      }

    /// <summary>
    /// Get the RTSI cable that the given <paramref name="device"/> is attached to (or null if there isn't one).
    /// </summary>
    public static IProcess GetRtsiCableConnectedToDevice(ISystemModelContent device)
      {
      // Read before the desktop lookup so the comparison below uses the device's own recorded
      // cable name.
      var connectedCableName = RtsiCommandContentService.GetConnectedRtsiCableName(device); 
      var desktopContent = device.SelfAndAncestorContent.OfKind<Desktop.SystemModel.DesktopKind>().FirstOrDefault();
      if (desktopContent != null)
        {
        // Returns the first cable whose sync name equals the device's recorded name, comparing
        // case-sensitively, unlike IsDeviceAttached.
        return desktopContent.SelfAndDescendantContent.OfKind<RtsiKind>().OfType<IProcess>().ToList()
          .FirstOrDefault(cable =>
            connectedCableName == cable.GetSymbolValueOrDefault(DAQmxSymbols.ProvidesSyncName, (string) null));
        }
      // Reached only when the device is not inside a desktop.
      return null;
      }

    /// <summary>
    /// Checks the attach state of the <paramref name="device"/> and returns whether or not 
    /// it's attached to the RTSI cable with the given sync name.
    /// </summary>
    private static bool IsDeviceAttached(ISystemModelContent device, string rtsiSyncName)
      {
      var syncNamesValue = device.GetSymbolValueOrDefault(DAQmxSymbols.ConnectsToSyncNames, (IReadOnlyList<string>) null);
      // A device with no sync name list is treated as unattached.
      if (syncNamesValue == null)
        return false;

      // Matching ignores case, so sync names differing only in case count as the same cable.
      return syncNamesValue.Contains(rtsiSyncName, StringComparer.InvariantCultureIgnoreCase);
      }
    }
  }
