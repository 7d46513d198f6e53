// Stand-in for the host application: the system management layer over the driver's system API
// (resources backed by property bags, the back end that reads them, and the base classes of the
// resource status and resource change services). The real host is not here; this one works on the
// in-memory bags of the stand-in hardware managers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.SystemApi.SystemManagement
{
    /// <summary>A resource of a system, backed by a property bag.</summary>
    public sealed class SystemApiResource : IDiscoveryResource
    {
        public SystemApiResource(string systemId, IReadOnlyPropertyBag bag)
        {
            SystemId = systemId;
            Bag = bag ?? throw new ArgumentNullException(nameof(bag));
        }

        /// <summary>The bag's identifier as text.</summary>
        public string ResourceId => Bag.Id.ToString();

        /// <summary>The system the resource belongs to ("localhost" for the local system).</summary>
        public string SystemId { get; }

        public IReadOnlyPropertyBag Bag { get; }

        public override string ToString() => $"{SystemId}/{(string.IsNullOrEmpty(Bag.UniqueName) ? ResourceId : Bag.UniqueName)}";
    }

    /// <summary>Reads the bags behind resources.</summary>
    public interface ISystemApiBackEnd
    {
        /// <summary>The resource's bag, or null for a resource that has none.</summary>
        IReadOnlyPropertyBag GetBagForResource(IDiscoveryResource resource);

        /// <summary>The resource the given one is linked under (a module's chassis), or null.</summary>
        IDiscoveryResource GetLinkParentForResource(IDiscoveryResource resource);

        /// <summary>Asks the driver to populate the given attributes of the resource's bag again.</summary>
        Task RefreshPropertiesAsync(IDiscoveryResource resource, IEnumerable<AttributeTag> tags);
    }

    /// <summary>What a resource change service is given besides the change.</summary>
    public interface IResourceChangeContext
    {
    }

    public enum ResourceConnectionStatus
    {
        Unknown = 0,
        NotConnected,
        Offline,
        Ready,
        Locked,
        LicenseError,
        NotSupported,
    }

    /// <summary>Reports the connection status of resources of a back end (exported per driver keyword, ranked by weight).</summary>
    public abstract class ResourceStatusService<TBackEnd>
    {
        public abstract ResourceConnectionStatus GetResourceConnectionStatus(TBackEnd backEnd, IDiscoveryResource resource);

        /// <summary>True when <see cref="RefreshResourceStatusAsync"/> does something for the resource.</summary>
        public virtual bool CanRefreshResourceStatus(TBackEnd backEnd, IDiscoveryResource resource) => false;

        /// <summary>Fetches what the status is computed from again.</summary>
        public abstract Task RefreshResourceStatusAsync(TBackEnd backEnd, IDiscoveryResource resource);
    }

    /// <summary>
    /// Status of a resource from its bag: NotConnected when the resource has no bag or its bag says it is not present
    /// (IsPresentStatus false), otherwise Ready.
    /// </summary>
    public class SystemApiResourceStatusService : ResourceStatusService<ISystemApiBackEnd>
    {
        /// <summary>The attributes a refresh populates again.</summary>
        protected virtual IEnumerable<AttributeTag> RefreshStatusTagsToPopulate => Enumerable.Empty<AttributeTag>();

        public override ResourceConnectionStatus GetResourceConnectionStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource)
        {
            var bag = backEnd.GetBagForResource(resource);
            if (bag == null || (bag.ContainsProperty(AttributeTag.IsPresentStatus) && !(bool)bag[AttributeTag.IsPresentStatus]))
            {
                return ResourceConnectionStatus.NotConnected;
            }
            return ResourceConnectionStatus.Ready;
        }

        public override bool CanRefreshResourceStatus(ISystemApiBackEnd backEnd, IDiscoveryResource resource) =>
            backEnd.GetBagForResource(resource) != null;

        public override Task RefreshResourceStatusAsync(ISystemApiBackEnd backEnd, IDiscoveryResource resource)
        {
            return CanRefreshResourceStatus(backEnd, resource)
                ? backEnd.RefreshPropertiesAsync(resource, RefreshStatusTagsToPopulate.ToList())
                : Task.CompletedTask;
        }
    }

    /// <summary>Status of a network device: as <see cref="SystemApiResourceStatusService"/>; a refresh also populates the presence again.</summary>
    public class NetworkResourceStatusService : SystemApiResourceStatusService
    {
        private static readonly AttributeTag[] _tags = { AttributeTag.IsPresentStatus };

        protected override IEnumerable<AttributeTag> RefreshStatusTagsToPopulate => _tags;
    }

    /// <summary>
    /// Copies values between content and the bag of its resource: the deployment manager applies a change to the bag
    /// (when the service supports the change's mode) and discovery reads the bag back into the content.
    /// </summary>
    public abstract class SystemApiResourceChangeService
    {
        /// <summary>Applies the change to the bag when the service supports its mode; false when it does not.</summary>
        public bool ApplyChange(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context)
        {
            if (!SupportsChangeModeForDeployment(changeDescriptor.Mode))
            {
                return false;
            }
            ApplyChangeToBag(backEnd, changeDescriptor, bag, context);
            return true;
        }

        /// <summary>Reads the bag's values into the content.</summary>
        public void UpdateContent(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context)
        {
            UpdateContentFromBag(backEnd, content, bag, context);
        }

        protected virtual bool SupportsChangeModeForDeployment(ResourceChangeMode mode) => true;

        protected abstract void ApplyChangeToBag(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context);

        protected abstract void UpdateContentFromBag(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context);
    }

    /// <summary>
    /// The host's change service for what every driver shares: the hardware alias is the user alias of the
    /// resource's first driver (DriverUserAlias0), written when a change renames it and read back into the content.
    /// </summary>
    public class SharedDriverSpecificSystemApiResourceChangeService : SystemApiResourceChangeService
    {
        protected override bool SupportsChangeModeForDeployment(ResourceChangeMode mode) =>
            mode == ResourceChangeMode.NewResource || mode == ResourceChangeMode.ExistingResource || mode == ResourceChangeMode.ModifiableResource;

        protected override void ApplyChangeToBag(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context)
        {
            SystemApiModificationServiceContextExtensions.UpdateBagFromChangeDescriptor(
                bag, AttributeTag.DriverUserAlias0, DiscoverySymbols.HardwareAlias, changeDescriptor, alias => (SysProperty)alias, true);
        }

        protected override void UpdateContentFromBag(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context)
        {
            context.UpdateSymbolFromBag(bag, AttributeTag.DriverUserAlias0, DiscoverySymbols.HardwareAlias, content, value => (string)value);
        }
    }

    /// <summary>Registers resource change services per kind.</summary>
    public static class SystemApiKindServiceUtilities
    {
        public static void RegisterSystemApiResourceChangeService<TKind>(this IKindServiceBuilderHelper helper, SystemApiResourceChangeService service)
        {
            helper.RegisterService<SystemApiResourceChangeService, TKind>(service);
        }
    }

    /// <summary>Single-value copies between a change, a bag and content.</summary>
    public static class SystemApiModificationServiceContextExtensions
    {
        /// <summary>
        /// Writes the change's target value of <paramref name="symbol"/> (when the change has one that is not null) to
        /// <paramref name="tag"/>, marked as changed. The value is written only when the bag already has the attribute,
        /// unless <paramref name="isCreationAllowList"/> allows creating it.
        /// </summary>
        public static void UpdateBagFromChangeDescriptor<T>(PropertyBag bag, AttributeTag tag, DynamicPropertySymbol<T> symbol,
            ResourceChangeDescriptor changeDescriptor, Func<T, SysProperty> converter, bool isCreationAllowList)
        {
            var change = changeDescriptor.SymbolChanges.FirstOrDefault(c => c.Symbol == symbol);
            if (change?.TargetValue == null || (!isCreationAllowList && !bag.ContainsProperty(tag)))
            {
                return;
            }
            bag.SetProperty(tag, converter((T)change.TargetValue), true);
        }

        /// <summary>Sets <paramref name="symbol"/> on the content from <paramref name="tag"/> when the bag has it.</summary>
        public static void UpdateSymbolFromBag<T>(this IDiscoveryModificationContext context, IReadOnlyPropertyBag bag, AttributeTag tag,
            DynamicPropertySymbol<T> symbol, ISystemModelContent content, Func<SysProperty, T> converter)
        {
            if (bag.ContainsProperty(tag))
            {
                context.SetValue(content, symbol, converter(bag[tag]));
            }
        }
    }

    /// <summary>Refreshes the driver values behind content.</summary>
    public static class SystemApiDiscoveryUtilities
    {
        /// <summary>
        /// Asks the driver to populate the given attributes of the content's resource again and reads the bag back into
        /// the content (nothing happens for content without a resource).
        /// </summary>
        public static Task RefreshPropertiesAsync(this ISystemModelContent content, IEnumerable<AttributeTag> tags)
        {
            var discoveryManager = content.Curator?.Host?.GetSharedExportedValue<IDiscoveryManager>();
            return discoveryManager == null ? Task.CompletedTask : discoveryManager.RefreshContentAsync(content, tags);
        }
    }
}
