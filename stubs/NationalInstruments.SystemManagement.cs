// Stand-in for the host application: system management (hardware detection and platform support
// metadata, discovery symbols and discovered content, hardware alias validation, lock status).
// The real host is not here; this keeps discovered content and lock states in memory.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using System.Globalization;
using System.Threading.Tasks;
using NationalInstruments.Composition;
using NationalInstruments.Hosting;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.SystemManagement
{
    /// <summary>How hardware of a catalog item is detected. The stand-in holds every member name the plug-in uses.</summary>
    public enum HardwareDetection
    {
        None = 0,
        Unsupported,
        Supported,
        WithOS,
        SupportsAutoDetection,
        Manual,
        Automatic,
        AutoDetectable,
        NotDetected,
        NonDetectable,
        Detectable,
        Unknown,
        UniquelyIdentifiable,
        PhysicalHardware,
        NotSupported,
        Never,
        InvariantNonDetectable,
        DisabledBySoftware,
        Both,
        Standard,
        Off,
        ConnectionDetect,
        ActiveProbing,
        VirtualOrPhysicalHardware,
        UseManagementDatabase,
        Detected,
        Absent,
        UnDetectable,
        SystemScan,
        Shallow,
        PlatformRequired,
        NoHardwareDetection,
        FullySupported,
        Children,
        ByLocation,
        TypeAndBoardId,
        PciDevice,
        Discover,
        DeviceInfo,
        Detect,
        CompatibleDriversPresent,
        Simple,
        SharedDevice,
        Required,
        NotAvailable,
        NonPnP,
        MayBeNotDetectable,
        ManualInsertionOnly,
        Disabled,
        Disable,
        Autodetected,
        Autodetect,
        WithoutOS,
        Undetectable,
    }

    /// <summary>Platforms a catalog item supports (flags). The stand-in holds every member name the plug-in uses, one bit each.</summary>
    [Flags]
    public enum PlatformSupportType : long
    {
        None = 0,
        Windows = 1L << 0,
        Linux = 1L << 1,
        WindowsOnly = 1L << 2,
        Supported = 1L << 3,
        DataNotPackaged = 1L << 4,
        WindowsCompactDaqXReconfigurable950 = 1L << 5,
        WindowsXP = 1L << 6,
        WindowsRequired = 1L << 7,
        WindowsDesktop = 1L << 8,
        WindowsAndRT = 1L << 9,
        SupportsCore = 1L << 10,
        FullySupported = 1L << 11,
        Full = 1L << 12,
        BetaSupport = 1L << 13,
        AnyPlatformTarget = 1L << 14,
        Software = 1L << 15,
        Recommended = 1L << 16,
        Development = 1L << 17,
        CrossPlatform = 1L << 18,
        PXIeAndDesktopPC = 1L << 19,
        Desktop = 1L << 20,
        PlatformFrameworkNonReconfigurable = 1L << 21,
        VirtualSystem = 1L << 22,
        VirtualMachine = 1L << 23,
        UseExportPart = 1L << 24,
        Released = 1L << 25,
        PlatformFrameworkReconfigurable = 1L << 26,
        Native = 1L << 27,
        NILinuxRealTime = 1L << 28,
        NIDcSystemDesignerPlatform = 1L << 29,
        LinuxRealtime = 1L << 30,
        LabVIEWDiagram = 1L << 31,
        Both = 1L << 32,
    }

    /// <summary>Catalog metadata: how the item's hardware is detected.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithHardwareDetectionMetadataAttribute : Attribute
    {
        public WithHardwareDetectionMetadataAttribute(HardwareDetection hardwareDetection = default)
        {
            HardwareDetection = hardwareDetection;
        }

        public HardwareDetection HardwareDetection { get; }
    }

    /// <summary>Catalog metadata: the platforms the item supports.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithPlatformSupportMetadataAttribute : Attribute
    {
        public WithPlatformSupportMetadataAttribute(PlatformSupportType target = default)
        {
            SupportedPlatforms = target;
        }

        public PlatformSupportType SupportedPlatforms { get; }
    }

    /// <summary>Catalog metadata: the software package that delivers the item.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class PackageIdentifierStringAttribute : Attribute
    {
        public PackageIdentifierStringAttribute(string packageIdentifier)
        {
            PackageIdentifier = packageIdentifier;
        }

        public string PackageIdentifier { get; }
    }

    /// <summary>Symbols that discovery sets on hardware content.</summary>
    public static class DiscoverySymbols
    {
        public const string SymbolsNamespace = "http://host.example/SystemManagement/Discovery";

        private static readonly XNamespace _ns = SymbolsNamespace;

        /// <summary>The reset modes the hardware supports (0: none).</summary>
        public static readonly DynamicPropertySymbol<int> SupportedResetModes = DynamicPropertySymbol
            .CreateBuilder<int>("SupportedResetModes", _ns)
            .WithSerializer(PropertySerializers.IntegerSerializer)
            .ToSymbol();

        /// <summary>The self-test modes the hardware supports (0: none).</summary>
        public static readonly DynamicPropertySymbol<int> SupportedSelfTestModes = DynamicPropertySymbol
            .CreateBuilder<int>("SupportedSelfTestModes", _ns)
            .WithSerializer(PropertySerializers.IntegerSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<bool> SupportsSelfCalibration = DynamicPropertySymbol
            .CreateBuilder<bool>("SupportsSelfCalibration", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>The alias of the hardware in the driver (the device name).</summary>
        public static readonly DynamicPropertySymbol<string> HardwareAlias = DynamicPropertySymbol
            .CreateBuilder<string>("HardwareAlias", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<bool> IsHardwareAliasReadOnly = DynamicPropertySymbol
            .CreateBuilder<bool>("IsHardwareAliasReadOnly", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>True for simulated hardware.</summary>
        public static readonly DynamicPropertySymbol<bool> IsSimulated = DynamicPropertySymbol
            .CreateBuilder<bool>("IsSimulated", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<string> ConnectionHostname = DynamicPropertySymbol
            .CreateBuilder<string>("ConnectionHostname", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The IP addresses a network device is reached at.</summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<System.Net.IPAddress>> ConnectionIPAddress = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<System.Net.IPAddress>>("ConnectionIPAddress", _ns)
            .WithDefaultValue(Array.Empty<System.Net.IPAddress>())
            .WithSerializer(new PropertySerializer<IReadOnlyList<System.Net.IPAddress>>(
                text => text.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(System.Net.IPAddress.Parse).ToList()))
            .WithEqualityComparer(ListEqualityComparer<System.Net.IPAddress>.Default)
            .ToSymbol();

        /// <summary>The system (its persistent id, "localhost" for the local system) that content and what is below it belong to.</summary>
        public static readonly DynamicPropertySymbol<string> PersistentSystemId = DynamicPropertySymbol
            .CreateBuilder<string>("PersistentSystemId", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();
    }

    /// <summary>Finds the discovered hardware that matches designed content.</summary>
    public static class DiagramDiscoveryUtilities
    {
        /// <summary>
        /// The discovered content (in the content's curator) of the same kind and hardware alias as <paramref name="content"/>,
        /// or null when the content has no curator, no hardware alias or no match.
        /// </summary>
        public static ISystemModelContent FindMatchingDiscoveryContent(this ISystemModelContent content)
        {
            if (content?.Curator == null || !content.TryGetValue(DiscoverySymbols.HardwareAlias, out var alias) || string.IsNullOrEmpty(alias))
            {
                return null;
            }
            return content.Curator.DiscoveryContent
                .SelectMany(root => root.SelfAndDescendantContent)
                .FirstOrDefault(found => found.Kind == content.Kind
                    && found.TryGetValue(DiscoverySymbols.HardwareAlias, out var foundAlias)
                    && string.Equals(foundAlias, alias, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The discovered content that matches <paramref name="content"/>; InvalidOperationException when there is none.</summary>
        public static ISystemModelContent GetMatchingDiscoveryContent(this ISystemModelContent content)
        {
            return content.FindMatchingDiscoveryContent()
                ?? throw new InvalidOperationException($"No discovered hardware matches {content?.Name}.");
        }

        /// <summary>The discovered content that matches <paramref name="content"/>, or the content itself when there is none.</summary>
        public static ISystemModelContent GetMatchingDiscoveryContentOrSelf(this ISystemModelContent content)
        {
            return content.FindMatchingDiscoveryContent() ?? content;
        }

        /// <summary>The hardware alias of the discovered content that matches <paramref name="content"/>, or null when there is none.</summary>
        public static string GetDiscoveryContentHardwareAlias(this ISystemModelContent content)
        {
            return content.FindMatchingDiscoveryContent()?.GetValue(DiscoverySymbols.HardwareAlias);
        }

        /// <summary>True when the hardware alias of the content (as discovered, else its own value) may not be changed.</summary>
        public static bool IsHardwareAliasReadOnly(this ISystemModelContent content)
        {
            return content.GetMatchingDiscoveryContentOrSelf().GetValue(DiscoverySymbols.IsHardwareAliasReadOnly);
        }
    }

    /// <summary>Proposes and validates hardware aliases; a process queries it as a service of its kind.</summary>
    public abstract class HardwareAliasService
    {
        /// <summary>The alias proposed for content on a diagram.</summary>
        public abstract string GetDefaultHardwareAlias(ISystemModelContent content);

        /// <summary>The alias proposed for a catalog item about to be added under <paramref name="parent"/> (in <paramref name="slot"/>) of a system.</summary>
        public abstract string GetDefaultHardwareAlias(string persistentSystemId, ISystemModelContent catalogItem, ISystemModelContent parent, int slot);

        /// <summary>True when <paramref name="hardwareAlias"/> may be the hardware alias of <paramref name="content"/>; otherwise gives the reason.</summary>
        public abstract bool ValidateHardwareAlias(string hardwareAlias, ISystemModelContent content, out string message);
    }

    /// <summary>Customizes what happens when content's hardware model is swapped for another.</summary>
    public abstract class ModelSwapCustomizationService
    {
        /// <summary>Called before the swap.</summary>
        public virtual object PreModelSwap(IProcess originalProcess) => null;
    }

    /// <summary>Whether content may be edited.</summary>
    public interface ILockStatus
    {
        bool IsLocked { get; }
    }

    /// <summary>Gives the lock status of content.</summary>
    public interface ILockStatusProvider
    {
        ILockStatus GetLockStatus(ISystemModelContent content);
    }

    /// <summary>A lock status; targets carry theirs in <see cref="LockStatus.IsLockedSymbol"/>.</summary>
    public class LockStatus : ILockStatus
    {
        public static readonly ILockStatus Unlocked = new LockStatus(false);

        /// <summary>Set on a target while it is locked (for example while it runs).</summary>
        public static readonly DynamicPropertySymbol<bool> IsLockedSymbol = DynamicPropertySymbol
            .CreateBuilder<bool>("IsLocked", (XNamespace)DiscoverySymbols.SymbolsNamespace)
            .AsNonPersistent()
            .ToSymbol();

        public LockStatus(bool isLocked)
        {
            IsLocked = isLocked;
        }

        public bool IsLocked { get; }

        /// <summary>Locked when any of the targets is locked; otherwise <see cref="Unlocked"/>.</summary>
        public static ILockStatus Query(IEnumerable<ISystemModelContent> targets)
        {
            var locked = (targets ?? Enumerable.Empty<ISystemModelContent>()).Any(t => t.GetValue(IsLockedSymbol));
            return locked ? new LockStatus(true) : Unlocked;
        }
    }
}

// ---------------------------------------------------------------- discovery, deployment and hardware managers
// (stand-in API; the in-memory implementations the example and the tests use are in Hosting.SystemManagement.cs)
namespace NationalInstruments.SystemManagement
{
    /// <summary>
    /// The mode of a resource change. The stand-in holds every member name the plug-in uses; names that stand for the
    /// same change share a value: a new resource (Creation, Create, Add, NewResource), a change of an existing
    /// resource (Update, Modify, ModifiableResource), the content's values written to its existing resource (Export,
    /// ExistingResource) and a removal (Removal, RemoveResource).
    /// </summary>
    public enum ResourceChangeMode
    {
        None = 0,
        NewResource = 1,
        Creation = NewResource,
        Create = NewResource,
        Add = NewResource,
        ModifiableResource = 2,
        Update = ModifiableResource,
        Modify = ModifiableResource,
        ExistingResource = 3,
        Export = ExistingResource,
        Removal = 4,
        RemoveResource = Removal,
        BeginEdit = 5,
        Configuration = 6,
        Diagram_SystemEditor = 7,
        Diagram_SystemEditor_CreateIfNeeded = 8,
        Diagram_SystemEditor_DeleteElements = 9,
    }

    /// <summary>Which other resources a deployment may touch: IncludeDependents also removes the resources linked under a removed one.</summary>
    public enum ResourceDependencyMode
    {
        Strict = 0,
        IncludeDependents,
        FailForNewDependencies,
        MaintainChanges,
        SelectedOnly,
    }

    /// <summary>One symbol value a change sets.</summary>
    public sealed class SymbolValueChange
    {
        public SymbolValueChange(DynamicPropertySymbol symbol, object oldValue, object targetValue)
        {
            Symbol = symbol;
            OldValue = oldValue;
            TargetValue = targetValue;
        }

        public DynamicPropertySymbol Symbol { get; }

        public object OldValue { get; }

        public object TargetValue { get; }

        public override string ToString() => $"{Symbol.LocalName} = {Format(TargetValue)}";

        internal static string Format(object value) =>
            value is string text ? text
            : value is System.Collections.IEnumerable items ? "[" + string.Join(", ", items.Cast<object>()) + "]"
            : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A change of resources: a mode, the content (or the catalog item content is made from), the resource it
    /// targets, the symbol values it sets, and child changes.
    /// </summary>
    public sealed class ResourceChangeDescriptor
    {
        private readonly List<ResourceChangeDescriptor> _children = new List<ResourceChangeDescriptor>();

        internal ResourceChangeDescriptor(ResourceChangeDescriptorBuilder builder, ResourceChangeDescriptor parent)
        {
            Mode = builder.Mode;
            Content = builder.Content;
            Resource = builder.Resource;
            CatalogItemName = builder.CatalogItemName;
            Catalog = builder.Catalog;
            ObservesDiscoveryCatalog = builder.ObservesDiscoveryCatalog;
            SymbolChanges = builder.SymbolChanges.ToList();
            Parent = parent;
            foreach (var child in builder.Children)
            {
                _children.Add(new ResourceChangeDescriptor(child, this));
            }
        }

        public static ResourceChangeDescriptorBuilder CreateBuilder() => new ResourceChangeDescriptorBuilder();

        public ResourceChangeMode Mode { get; }

        /// <summary>The content the change is for; a deployment sets it for a change given by resource or catalog item.</summary>
        public ISystemModelContent Content { get; set; }

        public IDiscoveryResource Resource { get; }

        public XName CatalogItemName { get; }

        public ICatalog Catalog { get; }

        /// <summary>False when the change only touches resources (no discovered content is made for a new resource).</summary>
        public bool ObservesDiscoveryCatalog { get; }

        public IReadOnlyList<SymbolValueChange> SymbolChanges { get; }

        public ResourceChangeDescriptor Parent { get; }

        public IReadOnlyList<ResourceChangeDescriptor> Children => _children;

        /// <summary>This change and all changes below it, parents first.</summary>
        public IEnumerable<ResourceChangeDescriptor> SelfAndDescendants => _children.SelectMany(c => c.SelfAndDescendants).Prepend(this);
    }

    public sealed class ResourceChangeDescriptorBuilder
    {
        internal ResourceChangeMode Mode { get; private set; }

        internal ISystemModelContent Content { get; private set; }

        internal IDiscoveryResource Resource { get; private set; }

        internal XName CatalogItemName { get; private set; }

        internal ICatalog Catalog { get; private set; }

        internal bool ObservesDiscoveryCatalog { get; private set; } = true;

        internal List<SymbolValueChange> SymbolChanges { get; } = new List<SymbolValueChange>();

        internal List<ResourceChangeDescriptorBuilder> Children { get; } = new List<ResourceChangeDescriptorBuilder>();

        public ResourceChangeDescriptorBuilder WithMode(ResourceChangeMode mode)
        {
            Mode = mode;
            return this;
        }

        public ResourceChangeDescriptorBuilder WithContent(ISystemModelContent content)
        {
            Content = content;
            return this;
        }

        public ResourceChangeDescriptorBuilder WithResource(IDiscoveryResource resource)
        {
            Resource = resource;
            return this;
        }

        public ResourceChangeDescriptorBuilder WithCatalogInfo(XName catalogItemName, ICatalog catalog)
        {
            CatalogItemName = catalogItemName;
            Catalog = catalog;
            return this;
        }

        public ResourceChangeDescriptorBuilder WithSymbolValueChange(DynamicPropertySymbol symbol, object oldValue, object newValue)
        {
            SymbolChanges.Add(new SymbolValueChange(symbol, oldValue, newValue));
            return this;
        }

        public ResourceChangeDescriptorBuilder WithSymbolValueChange<T>(DynamicPropertySymbol<T> symbol, T newValue)
        {
            return WithSymbolValueChange(symbol, null, newValue);
        }

        public ResourceChangeDescriptorBuilder WithoutDiscoveryCatalogObservation()
        {
            ObservesDiscoveryCatalog = false;
            return this;
        }

        public ResourceChangeDescriptorBuilder WithChild(ResourceChangeDescriptorBuilder child)
        {
            Children.Add(child);
            return this;
        }

        public ResourceChangeDescriptor Build() => new ResourceChangeDescriptor(this, null);
    }

    public class DeploymentResult
    {
        public DeploymentResult(bool failed, string message)
        {
            Failed = failed;
            Message = message ?? string.Empty;
        }

        public bool Failed { get; }

        public string Message { get; }
    }

    /// <summary>The outcome of deploying resource changes: the content that was added to the system.</summary>
    public class ResourceChangeDeploymentResult : DeploymentResult
    {
        public ResourceChangeDeploymentResult(bool failed, string message, IEnumerable<IProcess> hardwareAdded)
            : base(failed, message)
        {
            HardwareAdded = (hardwareAdded ?? Enumerable.Empty<IProcess>()).ToList();
        }

        public IReadOnlyList<IProcess> HardwareAdded { get; }
    }

    /// <summary>A deployment failed (or did not finish in time).</summary>
    public class DeploymentException : Exception
    {
        public DeploymentException()
            : base("The deployment did not complete.")
        {
        }

        public DeploymentException(DeploymentResult result)
            : base("The deployment failed: " + result?.Message)
        {
            Result = result;
        }

        public DeploymentResult Result { get; }
    }

    /// <summary>Deploys resource changes to a system's resources.</summary>
    public interface IDeploymentManager
    {
        Task<ResourceChangeDeploymentResult> DeployResourceChangesAsync(string persistentSystemId, ResourceChangeDescriptor changeDescriptor, ResourceDependencyMode dependencyMode);
    }

    /// <summary>A deployment that has been started.</summary>
    public sealed class DeploymentTrackingInfo
    {
        public DeploymentTrackingInfo(ISystemModelContent content, ResourceChangeDescriptor changeDescriptor, Task<ResourceChangeDeploymentResult> completion)
        {
            Content = content;
            ChangeDescriptor = changeDescriptor;
            Completion = completion;
        }

        public ISystemModelContent Content { get; }

        public ResourceChangeDescriptor ChangeDescriptor { get; }

        public Task<ResourceChangeDeploymentResult> Completion { get; }
    }

    /// <summary>Starts deployments for content.</summary>
    public static class DeploymentManagerUtilities
    {
        /// <summary>Starts deploying the change to the system of the content, through the deployment manager of the content's host.</summary>
        public static DeploymentTrackingInfo BeginDeployResourceChanges(this ISystemModelContent content, ResourceChangeDescriptor changeDescriptor, ResourceDependencyMode dependencyMode)
        {
            var deploymentManager = content.Curator?.Host?.GetSharedExportedValue<IDeploymentManager>()
                ?? throw new InvalidOperationException($"{content.Name} belongs to no host with a deployment manager.");
            var systemId = DiscoveryUtilities.GetPersistentSystemIdForContent(content);
            return new DeploymentTrackingInfo(content, changeDescriptor, deploymentManager.DeployResourceChangesAsync(systemId, changeDescriptor, dependencyMode));
        }
    }

    /// <summary>A resource discovery found (a device, module, bank...).</summary>
    public interface IDiscoveryResource
    {
    }

    /// <summary>Makes (or finds) the content of discovered resources; exported with the expert names it handles ("SupportedTags").</summary>
    public interface IDiscoveryCreationService<TBackEnd>
    {
        IEnumerable<string> SupportedTags { get; }

        void CreateContentForResource(TBackEnd backEnd, IDiscoveryResource resource, IDiscoveryCreationContext context);
    }

    /// <summary>What a discovery creation service creates content through.</summary>
    public interface IDiscoveryCreationContext
    {
        /// <summary>Creates content of the catalog item for the resource, named <paramref name="uniqueName"/>.</summary>
        void CreateContentForResource(IDiscoveryResource resource, XName catalogItemName, string uniqueName);

        /// <summary>The content already associated with the resource, or null.</summary>
        object GetAssociatedContentForResource(IDiscoveryResource resource);

        /// <summary>Associates the resource with existing content, named <paramref name="uniqueName"/>.</summary>
        void AssociateResourceWithExistingContent(IDiscoveryResource resource, ISystemModelContent content, string uniqueName);
    }

    /// <summary>What a resource change service sets content values through when it reads a bag.</summary>
    public interface IDiscoveryModificationContext
    {
        void SetValue<T>(ISystemModelContent content, DynamicPropertySymbol<T> symbol, T value);
    }

    /// <summary>The discovered resources and their content.</summary>
    public interface IDiscoveryManager
    {
        /// <summary>The resources of the system that no content is associated with.</summary>
        IEnumerable<AvailableHardwareInfo> GetUnassociatedResourceInfo(string persistentSystemId);

        /// <summary>The data (for example the property bag) of the resource associated with the content; null when there is none.</summary>
        T ResolveContentToResourceData<T>(ISystemModelContent content) where T : class;

        /// <summary>Asks the driver to populate the attributes of the content's resource again, then reads the bag into the content.</summary>
        Task RefreshContentAsync(ISystemModelContent content, IEnumerable<AttributeTag> tags);
    }

    /// <summary>The discovered hardware content.</summary>
    public interface IDiscoveryCatalog
    {
        /// <summary>All discovered content (roots and what is below them).</summary>
        IEnumerable<ISystemModelContent> Hardware { get; }
    }

    /// <summary>Finds the controller (target) of a system among discovered hardware.</summary>
    public static class DiscoveredHardwareCollection
    {
        public static ISystemModelContent GetControllerOfSystem(IDiscoveryCatalog discoveryCatalog, ISystemModelContent content)
        {
            var systemId = DiscoveryUtilities.GetPersistentSystemIdForContent(content);
            return systemId == null ? null : discoveryCatalog.Hardware.FirstOrDefault(c => c.IsKind<TargetKind>() && c.IsContentInSystem(systemId));
        }
    }

    public static class DiscoveryUtilities
    {
        public const string LocalSystemId = "localhost";

        /// <summary>The system of the content: the first system id found on it or an ancestor; null when none.</summary>
        public static string GetPersistentSystemIdForContent(ISystemModelContent content)
        {
            return content?.SelfAndAncestorContent
                .Select(c => c.TryGetValue(DiscoverySymbols.PersistentSystemId, out var id) ? id : null)
                .FirstOrDefault(id => !string.IsNullOrEmpty(id));
        }

        public static bool IsContentInSystem(this ISystemModelContent content, string persistentSystemId)
        {
            return persistentSystemId != null && GetPersistentSystemIdForContent(content) == persistentSystemId;
        }

        /// <summary>True when the content belongs to a system other than the local one.</summary>
        public static bool IsContentInRemoteSystem(this ISystemModelContent content)
        {
            var systemId = GetPersistentSystemIdForContent(content);
            return !string.IsNullOrEmpty(systemId) && systemId != LocalSystemId;
        }

        /// <summary>
        /// True when the system has the package installed (as the host's hardware database lists its software) at the
        /// package's minimum version or later.
        /// </summary>
        public static bool IsDriverPackageInstalled(ICompositionHost host, HardwareDriverPackageInfo package, string persistentSystemId)
        {
            var software = host.GetSharedExportedValue<IInstalledSoftware>();
            var installed = software.GetInstalledVersion(persistentSystemId, package.Id);
            return installed != null && installed >= package.MinimumRequiredVersion;
        }
    }

    /// <summary>The software installed on systems.</summary>
    public interface IInstalledSoftware
    {
        /// <summary>The installed version of the package on the system; null when it is not installed.</summary>
        Version GetInstalledVersion(string persistentSystemId, string packageId);
    }

    /// <summary>The registration of hardware with its driver on this host.</summary>
    public enum RegistrationState
    {
        Pending = 0,
        Registered,
        NotRegistered,
        Unsupported,
    }

    /// <summary>Hardware that can be added to a system.</summary>
    public class AvailableHardwareInfo : IEquatable<AvailableHardwareInfo>
    {
        public AvailableHardwareInfo(HardwareIdentifier hardwareIdentifier, string serialNumber, string displayName, string comment, string productName, string networkConnectionAddress)
            : this(hardwareIdentifier, serialNumber, displayName, comment, productName, networkConnectionAddress, RegistrationState.NotRegistered)
        {
        }

        public AvailableHardwareInfo(HardwareIdentifier hardwareIdentifier, string serialNumber, string displayName, string comment, string productName, string networkConnectionAddress, RegistrationState registrationState)
        {
            HardwareIdentifier = hardwareIdentifier;
            SerialNumber = serialNumber ?? string.Empty;
            DisplayName = displayName ?? string.Empty;
            Comment = comment ?? string.Empty;
            ProductName = productName ?? string.Empty;
            NetworkConnectionAddress = networkConnectionAddress ?? string.Empty;
            RegistrationState = registrationState;
        }

        public HardwareIdentifier HardwareIdentifier { get; }

        public string SerialNumber { get; }

        public string DisplayName { get; }

        public string Comment { get; }

        public string ProductName { get; }

        public string NetworkConnectionAddress { get; }

        /// <summary>The resource of the hardware, when it has one.</summary>
        public IDiscoveryResource Resource { get; set; }

        public virtual RegistrationState RegistrationState { get; }

        /// <summary>Equal when identity, serial number, display name and address are equal.</summary>
        public bool Equals(AvailableHardwareInfo other) =>
            other is not null && Equals(HardwareIdentifier, other.HardwareIdentifier) && SerialNumber == other.SerialNumber
            && DisplayName == other.DisplayName && NetworkConnectionAddress == other.NetworkConnectionAddress;

        public override bool Equals(object obj) => Equals(obj as AvailableHardwareInfo);

        public override int GetHashCode() => HashCode.Combine(HardwareIdentifier, SerialNumber, DisplayName, NetworkConnectionAddress);

        public override string ToString() => $"{DisplayName} ({HardwareIdentifier}, serial {SerialNumber}, {NetworkConnectionAddress}): {RegistrationState}";
    }

    /// <summary>Discovers network hardware and adds it to systems.</summary>
    public interface INetworkHardwareDiscovery
    {
        bool SupportsAddToRemoteSystems { get; }

        System.Collections.ObjectModel.ObservableCollection<AvailableHardwareInfo> DiscoveredHardware { get; }

        void SubscribeToDiscoveryEvents();

        void UnsubscribeFromDiscoveryEvents();

        Task<IEnumerable<AvailableHardwareInfo>> GetHardwareAtAddressAsync(string systemAddress, string userName, string password);

        Task<IEnumerable<IProcess>> AddHardwareToSystemAsync(string persistentSystemId, IEnumerable<AvailableHardwareInfo> hardware, string userName, string password);

        bool CanForgetHardware(AvailableHardwareInfo hardware);

        Task ForgetHardwareAsync(AvailableHardwareInfo hardware);
    }

    /// <summary>No hardware was found at the address.</summary>
    public class AvailableHardwareNotFoundException : Exception
    {
        public AvailableHardwareNotFoundException()
            : base("No hardware was found at the address.")
        {
        }

        public AvailableHardwareNotFoundException(string message, Exception innerException)
            : base(string.IsNullOrEmpty(message) ? "No hardware was found at the address." : message, innerException)
        {
        }
    }

    /// <summary>The hardware is not supported here (or the driver package it needs is not installed).</summary>
    public class AvailableHardwareNotSupportedException : Exception
    {
        public AvailableHardwareNotSupportedException(AvailableHardwareInfo hardware)
            : base($"{hardware?.DisplayName} is not supported.")
        {
            Hardware = hardware;
        }

        public AvailableHardwareNotSupportedException(AvailableHardwareInfo hardware, HardwareDriverPackageInfo requiredPackage)
            : base($"{hardware?.DisplayName} needs {requiredPackage.DisplayName} ({requiredPackage.Id}) {requiredPackage.MinimumRequiredVersion} or later.")
        {
            Hardware = hardware;
            RequiredPackage = requiredPackage;
        }

        public AvailableHardwareInfo Hardware { get; }

        public HardwareDriverPackageInfo RequiredPackage { get; }
    }

    /// <summary>The user name or password was refused.</summary>
    public class InvalidCredentialsRegistrationException : Exception
    {
        public InvalidCredentialsRegistrationException(string message, Exception innerException)
            : base(string.IsNullOrEmpty(message) ? "The user name or password was refused." : message, innerException)
        {
        }
    }

    /// <summary>The catalog item of each hardware identity the catalog's items declare (their hardware identifier and further product numbers).</summary>
    public class HardwareIdentifierToCatalogItemMap
    {
        private readonly Dictionary<HardwareIdentifier, XName> _exact = new Dictionary<HardwareIdentifier, XName>();
        private readonly Dictionary<(int VendorId, int ProductId), List<XName>> _byProduct = new Dictionary<(int, int), List<XName>>();

        public HardwareIdentifierToCatalogItemMap(ICatalog catalog)
        {
            foreach (var name in catalog.ItemNames)
            {
                var metadata = HardwareIdentifierMetadata.GetFrom(catalog.GetMetadata(name));
                if (metadata == null)
                {
                    continue;
                }
                var id = metadata.HardwareIdentifier;
                foreach (var productId in metadata.AdditionalIds.Prepend(id.ProductId).Distinct())
                {
                    var key = new HardwareIdentifier(id.Bus, id.VendorId, productId);
                    _exact.TryAdd(key, name);
                    if (!_byProduct.TryGetValue((id.VendorId, productId), out var names))
                    {
                        _byProduct[(id.VendorId, productId)] = names = new List<XName>();
                    }
                    if (!names.Contains(name))
                    {
                        names.Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// The catalog item of the identity: the item declaring exactly this identity, else the one item declaring its
        /// vendor and product number (a driver's bus code need not be the catalog's).
        /// </summary>
        public bool TryGetCatalogItemName(HardwareIdentifier hardwareIdentifier, out XName catalogItemName)
        {
            catalogItemName = null;
            if (hardwareIdentifier == null)
            {
                return false;
            }
            if (_exact.TryGetValue(hardwareIdentifier, out catalogItemName))
            {
                return true;
            }
            if (_byProduct.TryGetValue((hardwareIdentifier.VendorId, hardwareIdentifier.ProductId), out var names) && names.Count == 1)
            {
                catalogItemName = names[0];
                return true;
            }
            catalogItemName = null;
            return false;
        }
    }

    /// <summary>The platform support a catalog item declares.</summary>
    public sealed class PlatformSupportMetadata
    {
        private PlatformSupportMetadata(PlatformSupportType supportedPlatforms)
        {
            SupportedPlatforms = supportedPlatforms;
        }

        public PlatformSupportType SupportedPlatforms { get; }

        /// <summary>The item's platform support; null when the item declares none.</summary>
        public static PlatformSupportMetadata GetFrom(CatalogItemMetadata metadata) =>
            metadata?.SupportedPlatforms is PlatformSupportType platforms ? new PlatformSupportMetadata(platforms) : null;
    }

    /// <summary>The hardware identity a catalog item declares.</summary>
    public sealed class HardwareIdentifierMetadata
    {
        private HardwareIdentifierMetadata(HardwareIdentifier hardwareIdentifier, IReadOnlyList<int> additionalIds)
        {
            HardwareIdentifier = hardwareIdentifier;
            AdditionalIds = additionalIds;
        }

        public HardwareIdentifier HardwareIdentifier { get; }

        /// <summary>Further product numbers of the identity.</summary>
        public IReadOnlyList<int> AdditionalIds { get; }

        /// <summary>The item's hardware identity; null when the item declares none.</summary>
        public static HardwareIdentifierMetadata GetFrom(CatalogItemMetadata metadata) =>
            metadata?.HardwareIdentifier == null ? null : new HardwareIdentifierMetadata(metadata.HardwareIdentifier, metadata.AdditionalIds ?? Array.Empty<int>());
    }

    /// <summary>The platform the host runs on.</summary>
    public static class PlatformSupportTypeUtilities
    {
        public static PlatformSupportType Current => OperatingSystem.IsWindows() ? PlatformSupportType.Windows : PlatformSupportType.Linux;
    }

    /// <summary>A driver software package that hardware needs.</summary>
    public sealed class HardwareDriverPackageInfo
    {
        private HardwareDriverPackageInfo(Builder builder)
        {
            Id = builder.Id;
            DisplayName = builder.DisplayName;
            IsRequired = builder.IsRequired;
            MinimumRequiredVersion = builder.MinimumRequiredVersion;
            SupportedPlatforms = builder.SupportedPlatforms;
        }

        public string Id { get; }

        public string DisplayName { get; }

        public bool IsRequired { get; }

        /// <summary>The oldest version that will do (0.0 when any version will).</summary>
        public Version MinimumRequiredVersion { get; }

        public PlatformSupportType SupportedPlatforms { get; }

        public static Builder CreateBuilder(string id, string displayName) => new Builder(id, displayName);

        public override string ToString() => $"{Id} {MinimumRequiredVersion} ({SupportedPlatforms}{(IsRequired ? ", required" : string.Empty)})";

        public sealed class Builder
        {
            internal Builder(string id, string displayName)
            {
                Id = id;
                DisplayName = displayName;
            }

            internal string Id { get; }

            internal string DisplayName { get; }

            internal bool IsRequired { get; private set; }

            internal Version MinimumRequiredVersion { get; private set; } = new Version(0, 0);

            internal PlatformSupportType SupportedPlatforms { get; private set; } = PlatformSupportType.Windows | PlatformSupportType.Linux;

            public Builder AsRequired()
            {
                IsRequired = true;
                return this;
            }

            public Builder WithMinimumRequiredVersion(string version)
            {
                MinimumRequiredVersion = Version.Parse(version);
                return this;
            }

            public Builder WithSupportedPlatforms(PlatformSupportType platforms)
            {
                SupportedPlatforms = platforms;
                return this;
            }

            public HardwareDriverPackageInfo Build() => new HardwareDriverPackageInfo(this);
        }
    }

    /// <summary>The driver packages content of a kind needs.</summary>
    public abstract class RequiredSoftwareService
    {
        /// <summary>The packages the content needs on the platform.</summary>
        public abstract IEnumerable<HardwareDriverPackageInfo> GetRequiredSoftware(ISystemModelContent content, PlatformSupportType platform);
    }

    /// <summary>A fixed list of packages; those that support the platform are required.</summary>
    public class SimpleRequiredSoftwareService : RequiredSoftwareService
    {
        public SimpleRequiredSoftwareService(params HardwareDriverPackageInfo[] packages)
        {
            Packages = packages ?? Array.Empty<HardwareDriverPackageInfo>();
        }

        public IReadOnlyList<HardwareDriverPackageInfo> Packages { get; }

        public override IEnumerable<HardwareDriverPackageInfo> GetRequiredSoftware(ISystemModelContent content, PlatformSupportType platform) =>
            Packages.Where(p => (p.SupportedPlatforms & platform) != 0);
    }

    /// <summary>
    /// Whether simulated hardware of a kind can be created: with no parent kind, only at the top of a system (no
    /// parent); with one, only under content of that kind (or a kind derived from it).
    /// </summary>
    public class SimulatedCreationSupportService
    {
        public SimulatedCreationSupportService()
        {
        }

        public SimulatedCreationSupportService(KindName parentKind)
        {
            ParentKind = parentKind;
        }

        public KindName ParentKind { get; }

        public virtual bool SupportsCreateUnderParent(XName catalogName, ISystemModelContent parent)
        {
            if (parent == null || ParentKind == null)
            {
                return parent == null && ParentKind == null;
            }
            var parentKindType = KindRegistry.Resolve(ParentKind);
            return parentKindType != null ? KindRegistry.IsKindOf(parent.Kind, parentKindType) : parent.Kind == ParentKind;
        }
    }

    /// <summary>Where the firmware of hardware of a kind is described, and what may be done with it.</summary>
    public class FirmwareSupportService
    {
        public FirmwareSupportService(Uri firmwareInformationUri, bool supportsFirmwareUpdate, bool supportsFirmwareDowngrade, bool warnsOfInsecureFirmware)
        {
            FirmwareInformationUri = firmwareInformationUri;
            SupportsFirmwareUpdate = supportsFirmwareUpdate;
            SupportsFirmwareDowngrade = supportsFirmwareDowngrade;
            WarnsOfInsecureFirmware = warnsOfInsecureFirmware;
        }

        public Uri FirmwareInformationUri { get; }

        public bool SupportsFirmwareUpdate { get; }

        public bool SupportsFirmwareDowngrade { get; }

        public bool WarnsOfInsecureFirmware { get; }
    }

    /// <summary>Decides whether found hardware matches designed hardware (so one may stand for the other).</summary>
    public interface IHardwareMatchComparer
    {
        /// <summary>Same kind and equal values of the basic matching symbols.</summary>
        bool IsBasicMatch(ISystemModelContent designed, ISystemModelContent found);

        /// <summary>A basic match whose supplementary matching symbols are equal too.</summary>
        bool IsFullMatch(ISystemModelContent designed, ISystemModelContent found);

        /// <summary>The symbols whose values differ, basic ones first.</summary>
        IReadOnlyList<DynamicPropertySymbol> GetMismatchedSymbols(ISystemModelContent designed, ISystemModelContent found);
    }

    /// <summary>
    /// Compares hardware by kind and by sets of symbols (none by default; derived comparers add theirs). Strings
    /// compare with <see cref="StringSymbolComparison"/>, other values with the symbol's own equality.
    /// </summary>
    public class HardwareMatchComparer : IHardwareMatchComparer
    {
        protected virtual StringComparison StringSymbolComparison => StringComparison.Ordinal;

        protected virtual void AddBasicMatchingSymbols(ISystemModelContent content, ISet<DynamicPropertySymbol> symbolSet)
        {
        }

        protected virtual void AddSupplementaryMatchingSymbols(ISystemModelContent content, ISet<DynamicPropertySymbol> symbolSet)
        {
        }

        public ISet<DynamicPropertySymbol> GetBasicMatchingSymbols(ISystemModelContent content)
        {
            var symbols = new HashSet<DynamicPropertySymbol>();
            AddBasicMatchingSymbols(content, symbols);
            return symbols;
        }

        public ISet<DynamicPropertySymbol> GetSupplementaryMatchingSymbols(ISystemModelContent content)
        {
            var symbols = new HashSet<DynamicPropertySymbol>();
            AddSupplementaryMatchingSymbols(content, symbols);
            return symbols;
        }

        public bool IsBasicMatch(ISystemModelContent designed, ISystemModelContent found) =>
            designed.Kind == found.Kind && GetBasicMatchingSymbols(designed).All(s => ValuesMatch(s, designed, found));

        public bool IsFullMatch(ISystemModelContent designed, ISystemModelContent found) =>
            IsBasicMatch(designed, found) && GetSupplementaryMatchingSymbols(designed).All(s => ValuesMatch(s, designed, found));

        public IReadOnlyList<DynamicPropertySymbol> GetMismatchedSymbols(ISystemModelContent designed, ISystemModelContent found) =>
            GetBasicMatchingSymbols(designed).Concat(GetSupplementaryMatchingSymbols(designed))
                .Distinct()
                .Where(s => !ValuesMatch(s, designed, found))
                .ToList();

        private bool ValuesMatch(DynamicPropertySymbol symbol, ISystemModelContent designed, ISystemModelContent found)
        {
            var designedValue = ValueOf(designed, symbol);
            var foundValue = ValueOf(found, symbol);
            if (designedValue is string designedText && foundValue is string foundText)
            {
                return string.Equals(designedText, foundText, StringSymbolComparison);
            }
            return symbol.ValuesEqual(designedValue, foundValue);
        }

        private static object ValueOf(ISystemModelContent content, DynamicPropertySymbol symbol) =>
            content is SystemModelProcess process ? process.GetValueObject(symbol) : symbol.DefaultValueObject;
    }

    /// <summary>A remote system's address and credentials.</summary>
    public sealed class SimpleRemoteSystemAccessInformation
    {
        public SimpleRemoteSystemAccessInformation(string address, string userName, string password, RemoteSystemAccessIdentifier identifier)
        {
            Address = address;
            UserName = userName;
            Password = password;
            Identifier = identifier;
        }

        public string Address { get; }

        public string UserName { get; }

        public string Password { get; }

        public RemoteSystemAccessIdentifier Identifier { get; }
    }

    /// <summary>Which known system a remote access is for.</summary>
    public enum RemoteSystemAccessIdentifier
    {
        /// <summary>Not a system known to the host: only the address says where.</summary>
        NoSystem = 0,
    }

    /// <summary>Resources added to, changed in and removed from a hardware manager.</summary>
    public sealed class HardwareManagerUpdateEventArgs : EventArgs
    {
        public HardwareManagerUpdateEventArgs(IEnumerable<SystemApiResource> addedResources, IEnumerable<SystemApiResource> changedResources, IEnumerable<SystemApiResource> removedResources)
        {
            AddedResources = (addedResources ?? Enumerable.Empty<SystemApiResource>()).ToList();
            ChangedResources = (changedResources ?? Enumerable.Empty<SystemApiResource>()).ToList();
            RemovedResources = (removedResources ?? Enumerable.Empty<SystemApiResource>()).ToList();
        }

        public IReadOnlyList<SystemApiResource> AddedResources { get; }

        public IReadOnlyList<SystemApiResource> ChangedResources { get; }

        public IReadOnlyList<SystemApiResource> RemovedResources { get; }
    }

    /// <summary>The local system's hardware manager: its resources, updated as the driver reports changes.</summary>
    public interface IReadOnlyLocalHardwareManager
    {
        IEnumerable<SystemApiResource> Resources { get; }

        event EventHandler<HardwareManagerUpdateEventArgs> ResourcesUpdated;

        /// <summary>Asks the driver to populate every resource again; the result comes through <see cref="ResourcesUpdated"/>.</summary>
        Task RefreshAllAsync(bool forceRefresh);

        /// <summary>Asks the driver to populate the given attributes of one resource again.</summary>
        Task RefreshSingleItemAsync(Guid resourceId, AttributeTag[] tags);
    }

    /// <summary>A connection to a remote system's hardware manager; disposing it closes the connection.</summary>
    public interface IDisposableHardwareManager : IDisposable
    {
        IEnumerable<IReadOnlyPropertyBag> PropertyBags { get; }

        Task RefreshAllAsync(bool forceRefresh);
    }

    /// <summary>Opens remote hardware managers.</summary>
    public interface IHardwareManagerFactory
    {
        /// <summary>SysApiException when no system answers at the address; UnauthorizedAccessException when the credentials are refused.</summary>
        Task<IDisposableHardwareManager> CreateRemoteHardwareManagerAsync(SimpleRemoteSystemAccessInformation accessInformation);
    }
}
