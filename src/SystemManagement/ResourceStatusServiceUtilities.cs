using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using System;
using System.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Derives Ready, Locked, Offline or Unknown for chassis and C Series modules from reservation
    /// results stored in property bags.
    /// </summary>
    internal static class ResourceStatusServiceUtilities
    {
        /// <summary>
        /// Last reservation result that maps to Locked. Any value other than this one and 0 maps to
        /// Offline.
        /// </summary>
        private const uint SessionLockedReservationStatus = 7000;
        private const uint SuccessReservationStatus = 0;

        public static ResourceConnectionStatus GetChassisBagResourceConnectionStatus(IReadOnlyPropertyBag bag)
        {
            // If there are no properties to be found on the chassis bag, then supply an offline status.
            if (bag == null)
            {
                return ResourceConnectionStatus.Offline;
            }

            // Check the bag for the last status logged on the system. This status reports if the last known connection had succeeded or failed.
            ResourceConnectionStatus status = ResourceConnectionStatus.Ready;
            // A bag with no recorded reservation result is treated as Ready, not Offline.
            if (bag.ContainsProperty(DAQSysAPITags.LastReservationStatus))
            {
                // The default is never used, because the property's presence was just checked.
                var lastReservationResult = bag.GetPropertyOrDefault(DAQSysAPITags.LastReservationStatus, (uint)0);

                if (lastReservationResult == SessionLockedReservationStatus)
                {
                    status = ResourceConnectionStatus.Locked;
                }
                else if (lastReservationResult == SuccessReservationStatus)
                {
                    status = ResourceConnectionStatus.Ready;
                }
                else
                {
                    status = ResourceConnectionStatus.Offline;
                }
            }

            return status;
        }

        public static ResourceConnectionStatus GetCSeriesModuleResourceConnectionStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource)
        {
            // Follow the link parent to find the chassis to check the connection status for the whole system.
            var parent = backEnd.GetLinkParentForResource(resource);
            // The chassis bag may be null. The network-chassis check runs before the status
            // lookup, which would map null to Offline.
            var chassisBag = backEnd.GetBagForResource(parent);

            // If the chassis is not a NetworkDevice, the status is Unknown because we cannot determine a status from its status alone.
            // This could happen for Converter Cards, Distributed Systems, or an Accessory
            if (!DaqNetworkPropertyBagHelpers.IsDaqNetworkChassis(chassisBag))
            {
                return ResourceConnectionStatus.Unknown;
            }

            var status = GetChassisBagResourceConnectionStatus(chassisBag);

            // Locked and Offline from the chassis are passed through unchanged.
            if(status != ResourceConnectionStatus.Ready)
            {
                return status;
            }

            // Otherwise assume the resource is ready because the chassis is online.
            return ResourceConnectionStatus.Ready;
        }
    }
}
