/*
 * Builds the resource change that removes an RTSI cable from its desktop. It resolves the cable's
 * discovery content, finds the enclosing desktop and the devices attached to the cable, and passes
 * all three to the command content service. The finished descriptor is returned as an
 * already-completed task, so no work runs asynchronously.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System.Linq;
using System.Threading.Tasks;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Removes RTSI cables from the system.
  /// </summary>
  internal sealed class RtsiContentRemovalService : ContentRemovalService
    {
    /// <summary>
    /// Overrides <see cref="ContentRemovalService.CreateRemoveResourceChangeDescriptorCoreAsync"/>.
    /// </summary>
    protected override Task<ResourceChangeDescriptor> CreateRemoveResourceChangeDescriptorCoreAsync(
      ISystemModelContent diagramContent, DocumentEditSite site)
      {
      // Uses the matching discovery content if there is one, otherwise the given content, so the
      // lookups below read that model.
      var rtsiContent = DiagramDiscoveryUtilities.GetMatchingDiscoveryContentOrSelf(diagramContent);

      // Null when the cable has no desktop ancestor.
      var desktopContent = rtsiContent.SelfAndAncestorContent.OfKind<Desktop.SystemModel.DesktopKind>().FirstOrDefault();
      var connectedDevices = RtsiCommandHelpers.GetDevicesConnectedToRtsiCable(rtsiContent);

      return Task.FromResult(RtsiCommandContentService.CreateChangeDescriptorToRemoveCable(rtsiContent, desktopContent,
        connectedDevices));
      }
    }
  }
