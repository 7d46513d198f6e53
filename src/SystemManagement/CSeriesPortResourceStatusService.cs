using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// This is the base class for status services of C Series ports. A port has no status of its
    /// own and reports its parent module's status.
    /// </summary>
    public abstract class CSeriesPortResourceStatusService : SystemApiResourceStatusService
    {
        /// <summary>
        /// When implemented determines whether the given resource is a relevant device for this status service.
        /// </summary>
        /// <param name="bag">The resource property bag being considered.</param>
        /// <returns><see langword="true" /> if the given resource is valid for this device; otherwise <see langword="false" />.</returns>
        protected abstract bool IsRelevantCSeriesPort(IReadOnlyPropertyBag bag);

        /// <inheritdoc />
        public override ResourceConnectionStatus GetResourceConnectionStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource)
        {
            // Any relevant port without a link parent, and any irrelevant resource, reports
            // Unknown.
            var bag = backEnd.GetBagForResource(resource);
            if (IsRelevantCSeriesPort(bag))
            {
                // If it's a port, we want to get the parent (slot) and determine the connection status for that.
                var moduleResource = backEnd.GetLinkParentForResource(resource);
                if (moduleResource != null)
                    return ResourceStatusServiceUtilities.GetCSeriesModuleResourceConnectionStatus(backEnd, moduleResource);
            }
            
            return ResourceConnectionStatus.Unknown;
        }
    }
}
