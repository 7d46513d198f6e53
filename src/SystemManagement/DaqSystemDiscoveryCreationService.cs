using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Provides content creation functionality for DAQmx devices.
    /// </summary>
    [Export(typeof(IDiscoveryCreationService<ISystemApiBackEnd>))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportMetadata("SupportedTags", new[] { "nisyscfg" })]
    public class DaqSystemDiscoveryCreationService : IDiscoveryCreationService<ISystemApiBackEnd>
    {
        private static readonly IEnumerable<string> _supportedTags = new[] { "nisyscfg" };

        /// <summary>
        /// Gets the list of tags supported by the service.
        /// </summary>
        public IEnumerable<string> SupportedTags => _supportedTags;

        /// <summary>
        /// Determines if the Nisyscfg driver should create a long pid (DAQChassis) or short pid (CompactDAQ) version of the device
        /// </summary>
        /// <param name="backEnd">The created back end.</param>
        /// <param name="resource">The resource to discover.</param>
        /// <param name="context">The context to create the resource in.</param>
        public void CreateContentForResource(ISystemApiBackEnd backEnd, IDiscoveryResource resource, IDiscoveryCreationContext context)
        {
            // Resources that have no bag, no nisyscfg driver, a zero product id, or no entry in
            // LongPidDevices are left for other services, and no content is created for them.
            IReadOnlyPropertyBag bag = backEnd.GetBagForResource(resource);

            if (bag == null)
                return;

            int productIdentifier = GetProductIdentifier(bag);

            // Return if there is no product identifier
            if (productIdentifier == 0)
                return;

            // Missing vendor or bus type values fall back to 0, and 0 becomes part of the lookup
            // key. So a catalog entry must use bus type 0 to match devices that do not report one.
            int vendorId = (int)bag.GetPropertyOrDefault(AttributeTag.VendorNumber, 0);

            // ConnectsToBusType not required
            int connectsToBusType = (int)bag.GetPropertyOrDefault(AttributeTag.ConnectsToBusType, 0);

            var deviceKey = new DaqDeviceIdentifier(connectsToBusType, vendorId, productIdentifier);

            if (!DaqmxPidAdjustmentCatalog.LongPidDevices.ContainsKey(deviceKey))
            {
                // We don't want the device, so return
                return;
            }

            // The catalog decides the content kind for this bus, vendor and product id
            // combination.
            XName requiredKind = DaqmxPidAdjustmentCatalog.LongPidDevices[deviceKey];

            // This method will return an empty string if there is no DiscoveryAddressItemUniqueName.  This happens for panel mount devices.
            string discoveryAddressItemUniqueName = bag.GetDiscoveryAddressItemUniqueName();

            context.CreateContentForResource(resource, requiredKind, discoveryAddressItemUniqueName);
        }

        // Returns 0 both when the driver is not nisyscfg and when no model number is present, and
        // the caller treats either case as "not ours".
        private int GetProductIdentifier(IReadOnlyPropertyBag bag)
        {
            // Verify we have a nisyscfg service provider
            var driverName = bag.GetPropertyOrDefault(AttributeTag.DriverProgName0, string.Empty);
            if (driverName != (SysProperty)"nisyscfg")
            {
                return 0;
            }

            // Get the pid
            return (int)bag.GetPropertyOrDefault(AttributeTag.ModelNumber, 0);
        }
    }
}
