/*
 * Maps resources discovered on a CompactRIO bus to catalog items. The back end supplies the
 * resource's property bag, and the model number is looked up in the CompactRIO product-id table.
 * On a match, the creation context is asked to create content under the resource's discovery
 * address unique name. A resource with no bag, a different bus type or an unmapped model number
 * produces no content.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    [Export(typeof(IDiscoveryCreationService<ISystemApiBackEnd>))]
    [ExportMetadata("SupportedTags", new[] { "crioparent", "ni-rio", "nisyscfg" })]
    internal sealed class CSeriesDiscoveryCreationService : IDiscoveryCreationService<ISystemApiBackEnd>
    {
        // Yields the same three tags as the export metadata, in the same order.
        public IEnumerable<string> SupportedTags
        {
            get
            {
                yield return "crioparent";
                yield return "ni-rio";
                yield return "nisyscfg";
            }
        }
        /// <summary>
        /// Creates content for CompactRIO bus resources whose model number maps to a known catalog item.
        /// </summary>
        public void CreateContentForResource(ISystemApiBackEnd backEnd, IDiscoveryResource resource, IDiscoveryCreationContext context)
        {
            IReadOnlyPropertyBag bag = backEnd.GetBagForResource(resource);
            if (bag == null)
                return;

            // A missing model number falls back to 0, which then matches only if the table maps 0.
            int deviceId = (int)bag.GetPropertyOrDefault(AttributeTag.ModelNumber, 0);

            // The bus-type test comes first, so the table lookup runs only for CompactRIO
            // resources.
            if (bag.GetConnectsToBusType() == AttrBusType.CompactRio && ProductIdMappings.CompactRioProductIdsToCatalogItems.TryGetValue(deviceId, out XName catalogItem))
            {
                string discoveryAddressItemUniqueName = bag.GetDiscoveryAddressItemUniqueName();
                context.CreateContentForResource(resource, catalogItem, discoveryAddressItemUniqueName);
            }
        }
    }
}
