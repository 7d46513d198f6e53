using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Handles making changes to resource properties.
    /// </summary>
    public class RtsiSystemApiResourceChangeService : SystemApiResourceChangeService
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
            // The sync-line reservations list is written to the bag with NumSyncLines as its count
            // attribute. Each reservation enum is stored as its unsigned integer value.
            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList<SyncReservationType>(bag,
                AttributeTag.NumSyncLines,
                AttributeTag.StaticSyncReservations,
                DAQmxSymbols.StaticSyncReservations,
                changeDescriptor,
                x => (SysProperty)(uint)x,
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
            // Deployment takes part only when an edit begins and when configuration is applied.
            // Every other change mode is left to the base service.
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
            // The provided sync name is read before the reservations, and as a plain string.
            context.UpdateSymbolFromBag(bag,
                AttributeTag.ProvidesSyncName,
                DAQmxSymbols.ProvidesSyncName,
                content,
                x => (string)x);
            // Reservations are read back through the same NumSyncLines count that ApplyChangeToBag
            // writes. Each stored uint is cast back to SyncReservationType.
            ResourceChangeServiceUtilities.UpdateListSymbolFromBag<SyncReservationType>(context,
                bag,
                AttributeTag.StaticSyncReservations,
                AttributeTag.NumSyncLines,
                DAQmxSymbols.StaticSyncReservations,
                content,
                x => (SyncReservationType)(uint)x.Value);
        }
    }
}
