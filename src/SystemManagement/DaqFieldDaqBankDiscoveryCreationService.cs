/*
 * Links discovered DAQmx FieldDAQ bank resources to bank content that already exists in the
 * designer. At construction, the curator's catalog is read into a table from product id to bank
 * catalog name. For each resource whose model number is in that table, the code finds the content
 * of the resource's link parent (the chassis). It then looks under that content for the slot with
 * the same slot number and takes the slot's first FieldDAQ bank. The resource is associated with
 * that bank under a name built from the discovery address and the slot.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Provides an implementation of <see cref="IDiscoveryCreationService{T}"/> that
    /// provides discovery for Daq FieldDaq banks that can be added on the designer view.
    /// </summary>
    [Export(typeof(IDiscoveryCreationService<ISystemApiBackEnd>))]
    [ExportMetadata("SupportedTags", new[] { "daqmx" })]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class DaqFieldDaqBankDiscoveryCreationService : IDiscoveryCreationService<ISystemApiBackEnd>
    {
        static readonly IEnumerable<string> _supportedTags = new[] { "daqmx" };
        internal const string UniqueNameBase = ":Bank";

        // Keyed by the hardware product id from each bank's catalog metadata. It is filled once in
        // the constructor and only read afterwards.
        readonly Dictionary<int, XName> _bankCatalogItemForModelNumber = new Dictionary<int, XName>();

        [ImportingConstructor]
        public DaqFieldDaqBankDiscoveryCreationService(ICurator curator)
        {
            BuildBankDictionary(curator);
        }

        public IEnumerable<string> SupportedTags => _supportedTags; 

        /// <inheritdoc />
        public void CreateContentForResource(ISystemApiBackEnd backEnd, IDiscoveryResource resource, IDiscoveryCreationContext context)
        {
            var bag = backEnd.GetBagForResource(resource);
            if (bag == null || !bag.ContainsProperty(AttributeTag.ModelNumber))
                return;

            // The indexer is safe to use here because the ContainsProperty check above guarantees
            // the key exists.
            int modelNumber = (int)bag[AttributeTag.ModelNumber];

			if (_bankCatalogItemForModelNumber.TryGetValue(modelNumber, out var bankCatalogName))
			{
                // For an address name "Chassis1" in slot 2, this gives "Chassis1:Bank2". A missing
                // slot number gives "Chassis1:Bank0".
                string discoveryAddressItemUniqueName = bag.GetDiscoveryAddressItemUniqueName() + UniqueNameBase + bag.GetPropertyOrDefault(AttributeTag.SlotNumber, 0).ToString();
				
                var chassisResource = backEnd.GetLinkParentForResource(resource);
				// The chassis must already have content associated with it. If it has none, the
				// bank is skipped.
				var parentProcess = (IProcess)context.GetAssociatedContentForResource(chassisResource); 
				if (parentProcess == null)
				{
					return;
				}

				// This defaults to -1, unlike the 0 used in the name above. A resource without a
				// slot number therefore matches only a slot whose number is -1.
				var discoveredSlotNumber = (int)bag.GetPropertyOrDefault(AttributeTag.SlotNumber, -1);
				// If no slot matches, or the slot has no bank, the null-conditional chain yields
				// null.
				var slotContent = parentProcess.Subprocesses
					.OfKind<SlotKind>()
					.FirstOrDefault(x => ((ISystemModelContent)x).CheckValue(Symbols.SlotNumber, sn => sn == discoveredSlotNumber))
					?.Subprocesses.OfKind<FieldDAQBankKind>().FirstOrDefault();
				// The resource is associated with existing content rather than creating new
				// content.
				if(slotContent != null)
                    context.AssociateResourceWithExistingContent(resource, (ISystemModelContent)slotContent, discoveryAddressItemUniqueName);
			}
            
        }

		/// <summary>
		/// Creates the dictionary of bank catalog names for the model number
		/// </summary>
		private void BuildBankDictionary(ICurator curator)
        {
            var moduleKind = curator.GetKind<FieldDAQBankKind>();
            var metadatas = curator.Catalog.GetMetadata(moduleKind.ToEnumerable());

            foreach (var pair in metadatas)
            {
                var bankCatalog = HardwareIdentifierMetadata.GetFrom(pair.Value);
                // Dictionary.Add throws if two bank catalog entries share a product id, so such a
                // catalog makes construction fail.
                _bankCatalogItemForModelNumber.Add(bankCatalog.HardwareIdentifier.ProductId, pair.Key);
            }
        }
    }
}
