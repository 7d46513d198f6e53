/*
 * Reports connection status for DAQ network chassis resources and is exported to MEF as a shared
 * ResourceStatusService. A resource is handled only when the bag the back end returns for it is
 * recognized as a network chassis. The status check asks the base service first, then derives the
 * remaining states from that chassis bag. A refresh also populates the reservation-status tag
 * alongside the tags the base service asks for.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// CreationPolicy.Shared makes the container hand out one instance, so this class keeps no
    /// per-call state.
    /// </summary>
    [Export(typeof(ResourceStatusService<ISystemApiBackEnd>))]
    [Weight(0.5)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [BindsToKeyword("daqmx")]
    public class DaqNetworkChassisResourceStatusService : NetworkResourceStatusService
    {
        /// <summary>
        /// Extra tag read on refresh, placed ahead of the base service's tags.
        /// </summary>
        private static readonly AttributeTag[] _refreshAttributeTags =
        {
            DAQSysAPITags.LastReservationStatus,
        };

        /// <inheritdoc/>
        public override bool CanRefreshResourceStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource) =>
            DaqNetworkPropertyBagHelpers.IsDaqNetworkChassis(backEnd.GetBagForResource(resource));

        /// <summary>
        /// Concat is lazy, so the base property is read again each time the sequence is enumerated.
        /// </summary>
        protected override IEnumerable<AttributeTag> RefreshStatusTagsToPopulate =>
            _refreshAttributeTags.Concat(base.RefreshStatusTagsToPopulate);

        /// <inheritdoc/>
        public override ResourceConnectionStatus GetResourceConnectionStatus(
            ISystemApiBackEnd backEnd,
            IDiscoveryResource resource)
        {
            // A license error from the base service outranks every other result, including a bag
            // that is not a chassis.
            if (base.GetResourceConnectionStatus(backEnd, resource) == ResourceConnectionStatus.LicenseError)
            {
                return ResourceConnectionStatus.LicenseError;
            }

            // The bag is fetched again here; CanRefreshResourceStatus does its own separate
            // lookup.
            var bag = backEnd.GetBagForResource(resource);
            if (!DaqNetworkPropertyBagHelpers.IsDaqNetworkChassis(bag))
            {
                return ResourceConnectionStatus.NotSupported;
            }

            // Only chassis bags reach this line; the mapping from bag values to a status belongs
            // to the utility.
            return ResourceStatusServiceUtilities.GetChassisBagResourceConnectionStatus(bag);
        }
    }
}
