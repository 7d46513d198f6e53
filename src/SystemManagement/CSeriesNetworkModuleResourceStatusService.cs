using System.Collections.Generic;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Provides shared implementation for determinig an <see cref="ResourceConnectionStatus"/> for a c-series ethernet module.
    /// </summary>
    public abstract class CSeriesNetworkModuleResourceStatusService : SystemApiResourceStatusService
    {
        /// <summary>
        /// Represents the common attribute tags for c-series ethernet modules.
        /// </summary>
        private static readonly AttributeTag[] _refreshAttributeTags = new[] { AttributeTag.IsPresentStatus };

        /// <summary>
        /// A status refresh fills in only the presence status tag.
        /// </summary>
        protected override IEnumerable<AttributeTag> RefreshStatusTagsToPopulate => _refreshAttributeTags;

        /// <summary>
        /// When implemented determines whether the given resource is a relevant device for this status service.
        /// </summary>
        /// <param name="bag">The resource property bag being considered.</param>
        /// <returns><see langword="true" /> if the given resource is valid for this device; otherwise <see langword="false" />.</returns>
        protected abstract bool IsRelevantCSeriesModule(IReadOnlyPropertyBag bag);

        /// <inheritdoc />
        public override bool CanRefreshResourceStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource)
        {
            // Relevance depends only on the bag. Derived classes get whatever GetBagForResource
            // returns for the resource, which may be null.
            var bag = backEnd.GetBagForResource(resource);
            return IsRelevantCSeriesModule(bag);
        }

        /// <inheritdoc />
        public override ResourceConnectionStatus GetResourceConnectionStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource)
        {
            // Irrelevant resources report Unknown, not NotConnected, so other status services can
            // still decide.
            var bag = backEnd.GetBagForResource(resource);
            if (!IsRelevantCSeriesModule(bag))
                return ResourceConnectionStatus.Unknown;

            // Check the device status first.  If it's not connected, just return that.
            var status = base.GetResourceConnectionStatus(backEnd, resource);
            // A base result of NotConnected wins over the module check. Any other base result,
            // including Unknown, is replaced by the combined module result below.
            if (status == ResourceConnectionStatus.NotConnected)
                return ResourceConnectionStatus.NotConnected;

            // If just the device is Connected, then also check the ESH/Controller stuff.  Combine the two results.  If you
            // what something Connected to appear as not Connected, just return earlier above.
            return ResourceStatusServiceUtilities.GetCSeriesModuleResourceConnectionStatus(backEnd, resource);
        }
    }
}
