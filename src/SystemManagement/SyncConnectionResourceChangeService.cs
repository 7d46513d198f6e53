using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Handles making changes to resource properties.
    /// </summary>
    public class SyncConnectionResourceChangeService : SystemApiResourceChangeService
    {
        /// <summary>
        /// Applies ChangeDescriptors to the PropertyBag.
        /// </summary>
        /// <param name="backEnd">The backEnd.</param>
        /// <param name="changeDescriptor">The changeDescriptor.</param>
        /// <param name="bag">The bag.</param>
        /// <param name="context">The context.</param>
        protected override void ApplyChangeToBag(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context)
        {
            // Sync connection names are stored under the NumSyncConnections count. Names go into
            // the bag as strings, with no enum conversion.
            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList<string>(
                bag,
                AttributeTag.NumSyncConnections,
                AttributeTag.ConnectsToSyncNames,
                DAQmxSymbols.ConnectsToSyncNames,
                changeDescriptor,
                x => (SysProperty)x,
                true,
                true,
                true);
        }

        /// <summary>
        /// Supports ChangeMode for deploy
        /// </summary>
        /// <param name="mode">The ChangeMode</param>
        /// <returns>True if the mode is supported</returns>
        protected override bool SupportsChangeModeForDeployment(ResourceChangeMode mode)
        {
            // The accepted modes are the same as in the RTSI service: BeginEdit and Configuration.
            return mode == ResourceChangeMode.BeginEdit
                || mode == ResourceChangeMode.Configuration;
        }

        /// <summary>
        /// Updates Content From the bag.
        /// </summary>
        /// <param name="backEnd">The backEnd.</param>
        /// <param name="content">The content.</param>
        /// <param name="bag">The bag.</param>
        /// <param name="context">The context.</param>
        protected override void UpdateContentFromBag(ISystemApiBackEnd backEnd, NationalInstruments.SourceModel.ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context)
        {
            // Names and types are both sized by NumSyncConnections. That keeps the two lists
            // parallel, so entry i of each describes the same connection.
            ResourceChangeServiceUtilities.UpdateListSymbolFromBag<string>(context,
                bag,
                AttributeTag.ConnectsToSyncNames,
                AttributeTag.NumSyncConnections,
                DAQmxSymbols.ConnectsToSyncNames,
                content,
                x => (string)x.Value);
            // Link types come back as uint and are cast to SyncLinkType.
            ResourceChangeServiceUtilities.UpdateListSymbolFromBag<SyncLinkType>(context,
                bag,
                AttributeTag.ConnectsToSyncTypes,
                AttributeTag.NumSyncConnections,
                DAQmxSymbols.ConnectsToSyncTypes,
                content,
                x => (SyncLinkType)(uint)x.Value);
        }
    }
}
