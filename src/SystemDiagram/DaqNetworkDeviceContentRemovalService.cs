using System.Threading.Tasks;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Removes DAQ content from a network device.
	/// </summary>
	internal sealed class DaqNetworkDeviceContentRemovalService : ContentRemovalService
	{
		/// <summary>
		/// Creates a resource change descriptor needed to remove the given root content from a given network device.
		/// </summary>
		protected override async Task<ResourceChangeDescriptor> CreateRemoveResourceChangeDescriptorCoreAsync(ISystemModelContent diagramContent, DocumentEditSite site)
		{
			// First, try to find content that we can de/connect.
			var discoveryContent = DiagramDiscoveryUtilities.GetMatchingDiscoveryContentOrSelf(diagramContent);

			// When no matching content exists, nothing is connected or deployed.
			if (discoveryContent is not null)
			{
				// Next, connect and perform the operation.
				await NetworkHardwareHelpers.ConnectAndPerformOperationAsync(diagramContent, site, () => DeployUnreserveAsync(discoveryContent, site));
			}
			// The deployment is started and awaited inside the operation above, so no descriptor
			// is handed back to the caller; the result is null whether or not matching content was
			// found.
			return null;
		}

		private static async Task<DeploymentResult> DeployUnreserveAsync(ISystemModelContent discoveryContent, DocumentEditSite site)
		{
			var changeDescriptor = ResourceChangeDescriptor.CreateBuilder()
				.WithMode(ResourceChangeMode.RemoveResource)
				.WithContent(discoveryContent)
				.WithSymbolValueChange(DAQmxSymbols.RequestedReservationStatus, null, RequestedReservationStatusEnum.Unreserve)
				.Build();

			// Other pending resource changes are kept while this removal is deployed.
			var trackingInfo = DeploymentManagerUtilities.BeginDeployResourceChanges(discoveryContent, changeDescriptor, ResourceDependencyMode.MaintainChanges);

			// Disposing the progress info ends the removal progress display once the result has
			// been shown.
			using (var progressInfo = AdvancedCommands.CreateProgressInfoForRemoval(trackingInfo, site))
			{
				await OperationProgressUtilities.ShowSpinningProgressAsync(progressInfo);
				// Called only after the spinner's await completes, so the outcome is reported
				// after the deployment's progress finishes.
				return OperationProgressUtilities.ShowOperationResultIfNeeded(progressInfo);
			}
		}
	}
}
