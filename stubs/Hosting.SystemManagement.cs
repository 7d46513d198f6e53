// Stand-in for the host application and the hardware driver: the in-memory hardware database (read
// from a hardware file the user writes), the local and remote hardware managers over it, the host's
// discovery manager and deployment manager, and the setup that gives them to the composed plug-in.
// The real host and driver are not here; nothing goes to the network: a remote system is a section
// of the hardware file, chosen by its address.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using NationalInstruments.Composition;
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.Hosting
{
    /// <summary>One system of the hardware file: its address, credentials, installed software and property bags.</summary>
    public sealed class HardwareSystem
    {
        public HardwareSystem(string address)
        {
            Address = address;
        }

        /// <summary>The system's address ("localhost" for the local system).</summary>
        public string Address { get; }

        /// <summary>The user name a remote connection must give (null: any credentials are accepted).</summary>
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>Installed software: package id to version.</summary>
        public Dictionary<string, Version> Software { get; } = new Dictionary<string, Version>(StringComparer.OrdinalIgnoreCase);

        public List<PropertyBag> Bags { get; } = new List<PropertyBag>();

        public PropertyBag FindBag(string uniqueName) => Bags.FirstOrDefault(b => string.Equals(b.UniqueName, uniqueName, StringComparison.OrdinalIgnoreCase));

        public PropertyBag FindBag(Guid id) => Bags.FirstOrDefault(b => b.Id == id);
    }

    /// <summary>
    /// The driver's view of the hardware: systems with property bags, read from a hardware file. The file is plain text:
    /// "[system ADDRESS]" starts a system ("localhost" is the local one; "User", "Password" and "Software = PACKAGE VERSION"
    /// lines may follow), "[bag NAME]" starts a property bag of that system, and "Tag = value" lines set the bag's
    /// attributes (element i of an indexed attribute is "Tag+i"; "Parent = NAME" links the bag under another one and
    /// "Service = IpNetworkPort" gives it a service). Values are read as the attribute's type; "#" starts a comment line.
    /// </summary>
    public sealed class HardwareDatabase : IInstalledSoftware
    {
        private readonly List<HardwareSystem> _systems = new List<HardwareSystem>();
        private readonly Dictionary<Guid, SystemApiResource> _resources = new Dictionary<Guid, SystemApiResource>();

        public IReadOnlyList<HardwareSystem> Systems => _systems;

        /// <summary>The local system (empty when the file has none).</summary>
        public HardwareSystem Local => Find(DiscoveryUtilities.LocalSystemId) ?? AddSystem(DiscoveryUtilities.LocalSystemId);

        public HardwareSystem Find(string address) =>
            _systems.FirstOrDefault(s => string.Equals(s.Address, address, StringComparison.OrdinalIgnoreCase));

        public static HardwareDatabase Load(string path) => Parse(File.ReadAllText(path), path);

        public static HardwareDatabase Parse(string text, string source = "hardware file")
        {
            var database = new HardwareDatabase();
            var parents = new List<(HardwareSystem System, PropertyBag Bag, string Parent, int Line)>();
            HardwareSystem system = null;
            PropertyBag bag = null;
            var lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i].Trim();
                int lineNumber = i + 1;
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
                {
                    var header = line.Substring(1, line.Length - 2).Trim();
                    var space = header.IndexOf(' ');
                    var word = space < 0 ? header : header.Substring(0, space);
                    var name = space < 0 ? string.Empty : header.Substring(space + 1).Trim();
                    if (word == "system" && name.Length > 0)
                    {
                        system = database.Find(name) ?? database.AddSystem(name);
                        bag = null;
                    }
                    else if (word == "bag" && name.Length > 0 && system != null)
                    {
                        if (system.FindBag(name) != null)
                        {
                            throw Error(source, lineNumber, $"the system {system.Address} already has a bag {name}");
                        }
                        bag = new PropertyBag(Guid.NewGuid(), name);
                        system.Bags.Add(bag);
                    }
                    else
                    {
                        throw Error(source, lineNumber, system == null ? "expected [system ADDRESS] first" : "expected [system ADDRESS] or [bag NAME]");
                    }
                    continue;
                }
                var equals = line.IndexOf('=');
                if (equals <= 0 || system == null)
                {
                    throw Error(source, lineNumber, "expected Name = value");
                }
                var key = line.Substring(0, equals).Trim();
                var value = line.Substring(equals + 1).Trim();
                try
                {
                    if (bag == null)
                    {
                        SetSystemValue(system, key, value);
                    }
                    else if (key == "Parent")
                    {
                        parents.Add((system, bag, value, lineNumber));
                    }
                    else if (key == "Service")
                    {
                        bag.AddService(Enum.Parse<ServiceType>(value));
                    }
                    else if (AttributeTags.TryParse(key, out var tag))
                    {
                        bag.SetProperty(tag, AttributeTags.ParseValue(tag, value), false);
                    }
                    else
                    {
                        throw new FormatException($"unknown attribute {key}");
                    }
                }
                catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidCastException || e is OverflowException)
                {
                    throw Error(source, lineNumber, e.Message);
                }
            }
            foreach (var (owner, child, parentName, lineNumber) in parents)
            {
                var parent = owner.FindBag(parentName) ?? throw Error(source, lineNumber, $"no bag {parentName} in the system {owner.Address}");
                child.LinkParentId = parent.Id;
            }
            return database;
        }

        /// <summary>The resource of a bag of a system (one instance per bag).</summary>
        public SystemApiResource ResourceOf(HardwareSystem system, IReadOnlyPropertyBag bag)
        {
            if (!_resources.TryGetValue(bag.Id, out var resource) || resource.Bag != bag)
            {
                _resources[bag.Id] = resource = new SystemApiResource(system.Address, bag);
            }
            return resource;
        }

        /// <summary>The system a resource belongs to.</summary>
        public HardwareSystem SystemOf(SystemApiResource resource) => Find(resource.SystemId);

        public Version GetInstalledVersion(string persistentSystemId, string packageId)
        {
            return Find(persistentSystemId)?.Software.TryGetValue(packageId, out var version) == true ? version : null;
        }

        private HardwareSystem AddSystem(string address)
        {
            var system = new HardwareSystem(address);
            _systems.Add(system);
            return system;
        }

        private static void SetSystemValue(HardwareSystem system, string key, string value)
        {
            switch (key)
            {
                case "User":
                    system.UserName = value;
                    break;
                case "Password":
                    system.Password = value;
                    break;
                case "Software":
                    var parts = value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length != 2)
                    {
                        throw new FormatException("expected Software = PACKAGE VERSION");
                    }
                    system.Software[parts[0]] = Version.Parse(parts[1]);
                    break;
                default:
                    throw new FormatException($"unknown system setting {key} (expected User, Password or Software)");
            }
        }

        private static FormatException Error(string source, int line, string message) => new FormatException($"{source}:{line}: {message}");
    }

    /// <summary>The local system's hardware manager over the hardware database.</summary>
    public sealed class LocalHardwareManager : IReadOnlyLocalHardwareManager
    {
        private readonly HardwareDatabase _database;

        public LocalHardwareManager(HardwareDatabase database)
        {
            _database = database;
        }

        public HardwareSystem System => _database.Local;

        public IEnumerable<SystemApiResource> Resources => System.Bags.Select(b => _database.ResourceOf(System, b)).ToList();

        public event EventHandler<HardwareManagerUpdateEventArgs> ResourcesUpdated;

        /// <summary>The driver populates every bag again (the bags are the driver's own): each resource is reported changed.</summary>
        public Task RefreshAllAsync(bool forceRefresh)
        {
            Raise(null, Resources, null);
            return Task.CompletedTask;
        }

        /// <summary>The driver populates the attributes of one bag again: the resource is reported changed (nothing for an unknown id).</summary>
        public Task RefreshSingleItemAsync(Guid resourceId, AttributeTag[] tags)
        {
            var bag = System.FindBag(resourceId);
            if (bag != null)
            {
                Raise(null, new[] { _database.ResourceOf(System, bag) }, null);
            }
            return Task.CompletedTask;
        }

        public void ReportAdded(PropertyBag bag) => Raise(new[] { _database.ResourceOf(System, bag) }, null, null);

        public void ReportChanged(PropertyBag bag) => Raise(null, new[] { _database.ResourceOf(System, bag) }, null);

        public void ReportRemoved(PropertyBag bag) => Raise(null, null, new[] { _database.ResourceOf(System, bag) });

        private void Raise(IEnumerable<SystemApiResource> added, IEnumerable<SystemApiResource> changed, IEnumerable<SystemApiResource> removed)
        {
            ResourcesUpdated?.Invoke(this, new HardwareManagerUpdateEventArgs(added, changed, removed));
        }
    }

    /// <summary>A connection to a system of the hardware database.</summary>
    public sealed class RemoteHardwareManager : IDisposableHardwareManager
    {
        private readonly HardwareSystem _system;
        private readonly HardwareManagerFactory _factory;
        private bool _disposed;

        internal RemoteHardwareManager(HardwareSystem system, HardwareManagerFactory factory)
        {
            _system = system;
            _factory = factory;
        }

        public string Address => _system.Address;

        public IEnumerable<IReadOnlyPropertyBag> PropertyBags => _disposed ? throw new ObjectDisposedException(Address) : _system.Bags.ToList();

        public Task RefreshAllAsync(bool forceRefresh) => _disposed ? throw new ObjectDisposedException(Address) : Task.CompletedTask;

        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                _factory.Closed(this);
            }
        }
    }

    /// <summary>Opens connections to the systems of the hardware database, by address.</summary>
    public sealed class HardwareManagerFactory : IHardwareManagerFactory
    {
        private readonly HardwareDatabase _database;
        private readonly List<RemoteHardwareManager> _open = new List<RemoteHardwareManager>();
        private readonly List<string> _opened = new List<string>();

        public HardwareManagerFactory(HardwareDatabase database)
        {
            _database = database;
        }

        /// <summary>The addresses of the connections that are open now.</summary>
        public IReadOnlyList<string> OpenConnections
        {
            get { lock (_open) { return _open.Select(m => m.Address).ToList(); } }
        }

        /// <summary>Every address a connection was opened to, in order.</summary>
        public IReadOnlyList<string> OpenedAddresses
        {
            get { lock (_open) { return _opened.ToList(); } }
        }

        public Task<IDisposableHardwareManager> CreateRemoteHardwareManagerAsync(SimpleRemoteSystemAccessInformation accessInformation)
        {
            var system = _database.Find(accessInformation.Address)
                ?? throw new SysApiException($"No system answers at {accessInformation.Address}.");
            if (system.UserName != null && (accessInformation.UserName != system.UserName || accessInformation.Password != (system.Password ?? string.Empty)))
            {
                throw new UnauthorizedAccessException($"{accessInformation.Address} refused the user name or password.");
            }
            var manager = new RemoteHardwareManager(system, this);
            lock (_open)
            {
                _open.Add(manager);
                _opened.Add(system.Address);
            }
            return Task.FromResult<IDisposableHardwareManager>(manager);
        }

        internal void Closed(RemoteHardwareManager manager)
        {
            lock (_open)
            {
                _open.Remove(manager);
            }
        }
    }

    /// <summary>One attribute of one bag that a deployment changed.</summary>
    public sealed class BagChange
    {
        public BagChange(string systemId, string bag, AttributeTag tag, SysProperty oldValue, SysProperty newValue)
        {
            SystemId = systemId;
            Bag = bag;
            Tag = tag;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string SystemId { get; }

        public string Bag { get; }

        public AttributeTag Tag { get; }

        /// <summary>The value before (null: the bag did not have it).</summary>
        public SysProperty OldValue { get; }

        /// <summary>The value after (null: the attribute was removed).</summary>
        public SysProperty NewValue { get; }

        public override string ToString() =>
            $"{SystemId}/{Bag}: {AttributeTags.GetName(Tag)} {Describe(OldValue)} -> {Describe(NewValue)}";

        private static string Describe(SysProperty value) => value is null ? "(none)" : $"{value} ({value.Value.GetType().Name})";
    }

    /// <summary>
    /// The host's discovery: associates the resources of the hardware database with content (through the exported
    /// discovery creation services, else by the catalog item of the resource's hardware identity), reads bags into
    /// content (through the resource change services registered for the content's kind) and asks the exported
    /// status services for the status of resources. It is the back end the plug-in's services read bags through.
    /// </summary>
    public sealed class DiscoveryManager : IDiscoveryManager, IDiscoveryCatalog, ISystemApiBackEnd
    {
        private const string NetworkExpert = "network";
        private readonly HardwareDatabase _database;
        private readonly LocalHardwareManager _local;
        private readonly ContentCurator _curator;
        private readonly ICatalog _catalog;
        private readonly HardwareIdentifierToCatalogItemMap _map;
        private readonly Dictionary<Guid, ISystemModelContent> _contentByResource = new Dictionary<Guid, ISystemModelContent>();

        public DiscoveryManager(HardwareDatabase database, LocalHardwareManager local, ContentCurator curator, ICatalog catalog, HardwareIdentifierToCatalogItemMap map)
        {
            _database = database;
            _local = local;
            _curator = curator;
            _catalog = catalog;
            _map = map;
        }

        /// <summary>The exported discovery creation services with their metadata ("SupportedTags").</summary>
        public IReadOnlyList<Lazy<IDiscoveryCreationService<ISystemApiBackEnd>, IDictionary<string, object>>> CreationServices { get; set; } =
            Array.Empty<Lazy<IDiscoveryCreationService<ISystemApiBackEnd>, IDictionary<string, object>>>();

        /// <summary>The exported status services with their metadata ("Keyword", "Weight").</summary>
        public IReadOnlyList<Lazy<ResourceStatusService<ISystemApiBackEnd>, IDictionary<string, object>>> StatusServices { get; set; } =
            Array.Empty<Lazy<ResourceStatusService<ISystemApiBackEnd>, IDictionary<string, object>>>();

        public IEnumerable<ISystemModelContent> Hardware => _curator.DiscoveryContent.SelectMany(c => c.SelfAndDescendantContent).ToList();

        /// <summary>
        /// Associates every resource of the system that has a device driver (an expert other than "network") and no
        /// content yet: first through the creation services whose tags name one of the resource's experts, then (for
        /// resources not on the network bus: network devices are added through the network discovery agent) by the
        /// catalog item of its hardware identity. Parents come before the resources linked under them. Reads each new
        /// content's values from its bag and returns what happened, one line per resource.
        /// </summary>
        public IReadOnlyList<string> Discover(string persistentSystemId = DiscoveryUtilities.LocalSystemId)
        {
            var system = _database.Find(persistentSystemId) ?? throw new ArgumentException($"No system {persistentSystemId}.", nameof(persistentSystemId));
            var report = new List<string>();
            foreach (var bag in ParentsFirst(system))
            {
                var resource = _database.ResourceOf(system, bag);
                if (!IsSystemResource(bag) || _contentByResource.ContainsKey(bag.Id))
                {
                    continue;
                }
                var experts = bag.GetExpertIndexedStringValues(AttributeTag.DriverProgName0).ToList();
                var context = new CreationContext(this, system, report);
                foreach (var service in CreationServices.Where(s => SupportedTags(s.Metadata).Intersect(experts).Any()))
                {
                    context.Creator = service.Value.GetType().Name;
                    service.Value.CreateContentForResource(this, resource, context);
                    if (_contentByResource.ContainsKey(bag.Id))
                    {
                        break;
                    }
                }
                if (!_contentByResource.ContainsKey(bag.Id))
                {
                    if (bag.GetConnectsToBusType() == AttrBusType.Network)
                    {
                        report.Add($"{Describe(bag)}: a network device, left to the network discovery agent");
                    }
                    else if (_map.TryGetCatalogItemName(bag.GetHardwareIdentifier(), out var itemName))
                    {
                        context.Creator = "its hardware identifier";
                        context.CreateContentForResource(resource, itemName, bag.UniqueName);
                    }
                    else
                    {
                        report.Add($"{Describe(bag)}: no content (no creation service took it and no catalog item has its identity {bag.GetHardwareIdentifier()?.ToString() ?? "(none)"})");
                    }
                }
                if (_contentByResource.TryGetValue(bag.Id, out var content))
                {
                    UpdateContentFromBag(content, resource);
                }
            }
            return report;
        }

        public IEnumerable<AvailableHardwareInfo> GetUnassociatedResourceInfo(string persistentSystemId)
        {
            var system = _database.Find(persistentSystemId);
            if (system == null)
            {
                return Enumerable.Empty<AvailableHardwareInfo>();
            }
            return system.Bags
                .Where(b => IsSystemResource(b) && !_contentByResource.ContainsKey(b.Id))
                .Select(b =>
                {
                    var identifier = b.GetHardwareIdentifier();
                    var state = _map.TryGetCatalogItemName(identifier, out _) ? RegistrationState.NotRegistered : RegistrationState.Unsupported;
                    return new AvailableHardwareInfo(
                        identifier,
                        (string)b.GetPropertyOrDefault(AttributeTag.SerialNumber, string.Empty),
                        (string)b.GetPropertyOrDefault(AttributeTag.DriverUserAlias0, b.UniqueName),
                        (string)b.GetPropertyOrDefault(AttributeTag.SystemUserComment, string.Empty),
                        string.Empty,
                        (string)b.GetPropertyOrDefault(AttributeTag.TcpAddrIP0, string.Empty),
                        state)
                    {
                        Resource = _database.ResourceOf(system, b),
                    };
                })
                .ToList();
        }

        public T ResolveContentToResourceData<T>(ISystemModelContent content) where T : class
        {
            var resource = GetResourceForContent(content);
            return resource as T ?? resource?.Bag as T;
        }

        public async Task RefreshContentAsync(ISystemModelContent content, IEnumerable<AttributeTag> tags)
        {
            var resource = GetResourceForContent(content);
            if (resource != null)
            {
                await RefreshPropertiesAsync(resource, tags).ConfigureAwait(false);
                UpdateContentFromBag(content, resource);
            }
        }

        public IReadOnlyPropertyBag GetBagForResource(IDiscoveryResource resource) => (resource as SystemApiResource)?.Bag;

        public IDiscoveryResource GetLinkParentForResource(IDiscoveryResource resource)
        {
            if (resource is not SystemApiResource systemApiResource || systemApiResource.Bag.LinkParentId == Guid.Empty)
            {
                return null;
            }
            var system = _database.SystemOf(systemApiResource);
            var parent = system?.FindBag(systemApiResource.Bag.LinkParentId);
            return parent == null ? null : _database.ResourceOf(system, parent);
        }

        public Task RefreshPropertiesAsync(IDiscoveryResource resource, IEnumerable<AttributeTag> tags)
        {
            return resource is SystemApiResource systemApiResource && systemApiResource.SystemId == _local.System.Address
                ? _local.RefreshSingleItemAsync(systemApiResource.Bag.Id, tags.ToArray())
                : Task.CompletedTask;
        }

        /// <summary>
        /// The resource associated with the content, or with its matching discovered hardware when the content is a diagram
        /// element; null when there is none.
        /// </summary>
        public SystemApiResource GetResourceForContent(ISystemModelContent content)
        {
            var discovered = _contentByResource.ContainsValue(content) ? content : content.FindMatchingDiscoveryContent();
            var id = _contentByResource.FirstOrDefault(pair => pair.Value == discovered).Key;
            return id == Guid.Empty ? null : FindResource(id);
        }

        /// <summary>The content associated with the resource, or null.</summary>
        public ISystemModelContent GetAssociatedContent(IDiscoveryResource resource) =>
            resource is SystemApiResource systemApiResource && _contentByResource.TryGetValue(systemApiResource.Bag.Id, out var content) ? content : null;

        public void Associate(SystemApiResource resource, ISystemModelContent content) => _contentByResource[resource.Bag.Id] = content;

        public void Dissociate(SystemApiResource resource) => _contentByResource.Remove(resource.Bag.Id);

        /// <summary>Adds content as discovered hardware of a system (a root of the curator's discovery content).</summary>
        public void AddDiscoveredRoot(SystemModelProcess content, string persistentSystemId)
        {
            content.Curator = _curator;
            content.SetValue(DiscoverySymbols.PersistentSystemId, persistentSystemId);
            _curator.DiscoveryContent.Add(content);
        }

        /// <summary>
        /// Reads the resource's bag into the content through every resource change service registered for the content's
        /// kind; returns the values that changed.
        /// </summary>
        public IReadOnlyList<ValueChange> UpdateContentFromBag(ISystemModelContent content, SystemApiResource resource)
        {
            var changes = new List<ValueChange>();
            if (content is not IProcess process)
            {
                return changes;
            }
            var context = new ModificationContext(changes);
            foreach (var service in _curator.Services.GetServices<SystemApiResourceChangeService>(process))
            {
                service.UpdateContent(this, content, resource.Bag, context);
            }
            return changes;
        }

        /// <summary>
        /// The status of a resource: the first decision (not Unknown, not NotSupported) of the status services bound to one
        /// of the resource's experts (or to none), highest weight first; Unknown when none decides.
        /// </summary>
        public (ResourceConnectionStatus Status, string Service) GetResourceConnectionStatus(IDiscoveryResource resource)
        {
            foreach (var service in StatusServicesFor(resource))
            {
                var status = service.GetResourceConnectionStatus(this, resource);
                if (status != ResourceConnectionStatus.Unknown && status != ResourceConnectionStatus.NotSupported)
                {
                    return (status, service.GetType().Name);
                }
            }
            return (ResourceConnectionStatus.Unknown, null);
        }

        /// <summary>Asks the status services that can to refresh what the resource's status is computed from.</summary>
        public Task RefreshResourceStatusAsync(IDiscoveryResource resource)
        {
            return Task.WhenAll(StatusServicesFor(resource)
                .Where(s => s.CanRefreshResourceStatus(this, resource))
                .Select(s => s.RefreshResourceStatusAsync(this, resource)));
        }

        private IEnumerable<ResourceStatusService<ISystemApiBackEnd>> StatusServicesFor(IDiscoveryResource resource)
        {
            var experts = GetBagForResource(resource)?.GetExpertIndexedStringValues(AttributeTag.DriverProgName0).ToList() ?? new List<string>();
            return StatusServices
                .Where(s => !s.Metadata.TryGetValue(nameof(NationalInstruments.Core.BindsToKeywordAttribute.Keyword), out var keyword) || experts.Contains(keyword as string))
                .OrderByDescending(s => s.Metadata.TryGetValue(nameof(NationalInstruments.Core.WeightAttribute.Weight), out var weight) ? Convert.ToDouble(weight, CultureInfo.InvariantCulture) : 0.0)
                .Select(s => s.Value)
                .ToList();
        }

        private SystemApiResource FindResource(Guid id)
        {
            foreach (var system in _database.Systems)
            {
                var bag = system.FindBag(id);
                if (bag != null)
                {
                    return _database.ResourceOf(system, bag);
                }
            }
            return null;
        }

        /// <summary>A resource of the system: its bag names a driver other than the network discovery expert.</summary>
        public static bool IsSystemResource(IReadOnlyPropertyBag bag) =>
            bag.GetExpertIndexedStringValues(AttributeTag.DriverProgName0).Any(e => !string.IsNullOrEmpty(e) && e != NetworkExpert);

        private static IEnumerable<string> SupportedTags(IDictionary<string, object> metadata) =>
            metadata.TryGetValue("SupportedTags", out var tags) && tags is IEnumerable<string> names ? names : Enumerable.Empty<string>();

        private static IEnumerable<PropertyBag> ParentsFirst(HardwareSystem system)
        {
            int Depth(PropertyBag bag)
            {
                int depth = 0;
                for (var parent = system.FindBag(bag.LinkParentId); parent != null && depth < system.Bags.Count; parent = system.FindBag(parent.LinkParentId))
                {
                    depth++;
                }
                return depth;
            }
            return system.Bags.OrderBy(Depth).ToList();
        }

        internal static string Describe(IReadOnlyPropertyBag bag) => string.IsNullOrEmpty(bag.UniqueName) ? bag.Id.ToString() : bag.UniqueName;

        private sealed class CreationContext : IDiscoveryCreationContext
        {
            private readonly DiscoveryManager _owner;
            private readonly HardwareSystem _system;
            private readonly List<string> _report;

            public CreationContext(DiscoveryManager owner, HardwareSystem system, List<string> report)
            {
                _owner = owner;
                _system = system;
                _report = report;
            }

            public string Creator { get; set; }

            public void CreateContentForResource(IDiscoveryResource resource, XName catalogItemName, string uniqueName)
            {
                var systemApiResource = (SystemApiResource)resource;
                var bag = systemApiResource.Bag;
                if (!_owner._catalog.ItemNames.Contains(catalogItemName))
                {
                    _report.Add($"{Describe(bag)}: {Creator} asked for {catalogItemName.LocalName}, which the catalog does not have");
                    return;
                }
                var content = _owner._catalog.Instantiate(catalogItemName);
                if (!string.IsNullOrEmpty(uniqueName))
                {
                    content.Name = uniqueName;
                }
                _owner.AddDiscoveredRoot(content, _system.Address);
                _owner.Associate(systemApiResource, content);
                _report.Add($"{Describe(bag)}: {catalogItemName.LocalName} content '{content.Name}' created by {Creator}");
            }

            public object GetAssociatedContentForResource(IDiscoveryResource resource) => _owner.GetAssociatedContent(resource);

            public void AssociateResourceWithExistingContent(IDiscoveryResource resource, ISystemModelContent content, string uniqueName)
            {
                var systemApiResource = (SystemApiResource)resource;
                _owner.Associate(systemApiResource, content);
                _report.Add($"{Describe(systemApiResource.Bag)}: associated as '{uniqueName}' with the existing {content.Kind.LocalName} '{content.Name}' (under '{content.ParentContent?.Name}') by {Creator}");
            }
        }

        private sealed class ModificationContext : IDiscoveryModificationContext
        {
            private readonly List<ValueChange> _changes;

            public ModificationContext(List<ValueChange> changes)
            {
                _changes = changes;
            }

            public void SetValue<T>(ISystemModelContent content, DynamicPropertySymbol<T> symbol, T value)
            {
                var old = content.GetValue(symbol);
                content.SetValue(symbol, value);
                if (!symbol.ValuesEqual(old, value))
                {
                    _changes.Add(new ValueChange(content, symbol, old, value));
                }
            }
        }
    }

    /// <summary>
    /// The host's deployment manager: applies a change (and its children, parents first) to the bags of a system
    /// through the resource change services registered for each change's content kind, and keeps the content in
    /// step. A new-resource change makes a bag (with the catalog item's vendor and model number; the driver merges
    /// it into the bag of the same device, found by MAC address, when there is one); a change of a resource that has
    /// no content yet makes content of its catalog item (what the deployment returns as added, unless the change
    /// does not observe the discovery catalog); a removal takes the device's drivers off its bag (the bag stays while
    /// the network discovery expert still sees the device). The stand-in driver reserves a device when a change
    /// requests it (RequestedReservationStatus 1: LastReservationStatus becomes 7000; 2: the status is cleared).
    /// </summary>
    public sealed class DeploymentManager : IDeploymentManager
    {
        private const string NetworkExpert = "network";
        private const uint ForceReserve = 1;
        private const uint Unreserve = 2;
        private const uint ReservedByThisHost = 7000;
        private static readonly AttributeTag[] _driverTags =
        {
            AttributeTag.DriverProgName0, AttributeTag.DriverUserAlias0, AttributeTag.DriverItemName0, AttributeTag.DriverUniqueID0,
        };

        private readonly HardwareDatabase _database;
        private readonly LocalHardwareManager _local;
        private readonly DiscoveryManager _discovery;
        private readonly ContentCurator _curator;
        private readonly List<BagChange> _changes = new List<BagChange>();
        private readonly object _lock = new object();

        public DeploymentManager(HardwareDatabase database, LocalHardwareManager local, DiscoveryManager discovery, ContentCurator curator)
        {
            _database = database;
            _local = local;
            _discovery = discovery;
            _curator = curator;
        }

        /// <summary>Every bag attribute the deployments changed, oldest first.</summary>
        public IReadOnlyList<BagChange> Changes
        {
            get { lock (_lock) { return _changes.ToList(); } }
        }

        /// <summary>Forgets the recorded bag changes.</summary>
        public void ClearChanges()
        {
            lock (_lock)
            {
                _changes.Clear();
            }
        }

        /// <summary>The deployments so far (system, descriptor and result), oldest first.</summary>
        public List<(string SystemId, ResourceChangeDescriptor Descriptor, ResourceChangeDeploymentResult Result)> Deployments { get; } =
            new List<(string, ResourceChangeDescriptor, ResourceChangeDeploymentResult)>();

        public Task<ResourceChangeDeploymentResult> DeployResourceChangesAsync(string persistentSystemId, ResourceChangeDescriptor changeDescriptor, ResourceDependencyMode dependencyMode)
        {
            ResourceChangeDeploymentResult result;
            lock (_lock)
            {
                result = Deploy(persistentSystemId, changeDescriptor, dependencyMode);
                Deployments.Add((persistentSystemId, changeDescriptor, result));
            }
            return Task.FromResult(result);
        }

        private ResourceChangeDeploymentResult Deploy(string persistentSystemId, ResourceChangeDescriptor changeDescriptor, ResourceDependencyMode dependencyMode)
        {
            var system = _database.Find(persistentSystemId);
            if (system == null)
            {
                return new ResourceChangeDeploymentResult(true, $"No system {persistentSystemId}.", null);
            }
            var added = new List<IProcess>();
            try
            {
                foreach (var change in changeDescriptor.SelfAndDescendants)
                {
                    Apply(system, change, dependencyMode, added);
                }
            }
            catch (Exception e) when (e is InvalidOperationException || e is ArgumentException || e is InvalidCastException || e is FormatException || e is KeyNotFoundException)
            {
                return new ResourceChangeDeploymentResult(true, e.Message, added);
            }
            return new ResourceChangeDeploymentResult(false, string.Empty, added);
        }

        private void Apply(HardwareSystem system, ResourceChangeDescriptor change, ResourceDependencyMode dependencyMode, List<IProcess> added)
        {
            var resource = change.Resource as SystemApiResource;
            var content = change.Content;
            if (resource == null && content != null)
            {
                resource = _discovery.GetResourceForContent(content);
            }
            if (content == null && resource != null)
            {
                content = _discovery.GetAssociatedContent(resource);
            }
            bool madeContent = false;
            if (content == null && change.CatalogItemName != null && change.Catalog != null)
            {
                var made = change.Catalog.Instantiate(change.CatalogItemName);
                made.Curator = _curator;
                content = made;
                madeContent = true;
            }
            change.Content = content;

            if (change.Mode == ResourceChangeMode.Removal || change.Mode == ResourceChangeMode.Diagram_SystemEditor_DeleteElements)
            {
                Remove(system, resource, content, dependencyMode);
                return;
            }

            if (content is SystemModelProcess process)
            {
                foreach (var symbolChange in change.SymbolChanges)
                {
                    process.SetValueObject(symbolChange.Symbol, symbolChange.TargetValue);
                }
            }

            var bag = resource?.Bag as PropertyBag;
            bool isNew = false;
            if (bag == null && change.Mode == ResourceChangeMode.NewResource && content != null)
            {
                bag = new PropertyBag(Guid.NewGuid(), content.Name);
                var identity = HardwareIdentifierMetadata.GetFrom(change.CatalogItemName == null ? null : change.Catalog?.GetMetadata(change.CatalogItemName));
                if (identity != null)
                {
                    bag.SetProperty(AttributeTag.ModelNumber, identity.HardwareIdentifier.ProductId, false);
                    bag.SetProperty(AttributeTag.VendorNumber, identity.HardwareIdentifier.VendorId, false);
                }
                isNew = true;
            }
            if (bag == null)
            {
                return;
            }

            var before = isNew ? new Dictionary<AttributeTag, SysProperty>() : bag.Snapshot();
            bag.ClearChanges();
            bool applied = false;
            if (content is IProcess contentProcess)
            {
                var context = new ResourceChangeContext();
                foreach (var service in _curator.Services.GetServices<SystemApiResourceChangeService>(contentProcess))
                {
                    applied |= service.ApplyChange(_discovery, change, bag, context);
                }
            }
            Reserve(bag);

            Action report;
            if (isNew)
            {
                for (int i = 0; i < Experts(bag).Count; i++)
                {
                    if (!bag.ContainsProperty(AttributeTag.DriverUniqueID0 + i))
                    {
                        bag.SetProperty(AttributeTag.DriverUniqueID0 + i, Guid.NewGuid(), false);
                    }
                }
                var sameDevice = FindSameDevice(system, bag);
                if (sameDevice != null)
                {
                    before = sameDevice.Snapshot();
                    Merge(bag, sameDevice);
                    bag = sameDevice;
                    report = Report(system, bag, before, ReportKind.Changed);
                }
                else
                {
                    system.Bags.Add(bag);
                    report = Report(system, bag, before, ReportKind.Added);
                }
                resource = _database.ResourceOf(system, bag);
            }
            else
            {
                report = Report(system, bag, before, ReportKind.Changed);
            }

            bool associatedNow = false;
            if (madeContent && change.ObservesDiscoveryCatalog && _discovery.GetAssociatedContent(resource) == null)
            {
                _discovery.Associate(resource, content);
                if (change.Parent?.Content is SystemModelProcess parent)
                {
                    parent.AddSubprocess((IProcess)content);
                }
                else
                {
                    _discovery.AddDiscoveredRoot((SystemModelProcess)content, system.Address);
                }
                added.Add((IProcess)content);
                associatedNow = true;
            }
            if ((applied || associatedNow) && _discovery.GetAssociatedContent(resource) == content)
            {
                _discovery.UpdateContentFromBag(content, resource);
            }
            report();
        }

        private void Remove(HardwareSystem system, SystemApiResource resource, ISystemModelContent content, ResourceDependencyMode dependencyMode)
        {
            if (resource != null && resource.Bag is PropertyBag bag && system.Bags.Contains(bag))
            {
                var removed = new List<PropertyBag> { bag };
                if (dependencyMode == ResourceDependencyMode.IncludeDependents)
                {
                    for (int i = 0; i < removed.Count; i++)
                    {
                        removed.AddRange(system.Bags.Where(b => b.LinkParentId == removed[i].Id && !removed.Contains(b)));
                    }
                }
                foreach (var removedBag in removed)
                {
                    var removedResource = _database.ResourceOf(system, removedBag);
                    RemoveContent(_discovery.GetAssociatedContent(removedResource));
                    _discovery.Dissociate(removedResource);
                    RemoveDrivers(system, removedBag);
                }
            }
            else
            {
                RemoveContent(content);
            }
        }

        private void RemoveContent(ISystemModelContent content)
        {
            if (content == null)
            {
                return;
            }
            if (content.ParentContent is SystemModelProcess parent && content is IProcess process)
            {
                parent.RemoveSubprocess(process);
            }
            _curator.DiscoveryContent.Remove(content);
        }

        /// <summary>The driver forgets the device: its drivers (all but the network discovery expert) and its reservation leave the bag.</summary>
        private void RemoveDrivers(HardwareSystem system, PropertyBag bag)
        {
            var before = bag.Snapshot();
            var experts = Experts(bag);
            var kept = Enumerable.Range(0, experts.Count).Where(i => experts[i] == NetworkExpert).ToList();
            if (kept.Count == 0)
            {
                system.Bags.Remove(bag);
                Report(system, bag, before, ReportKind.Removed)();
                return;
            }
            foreach (var tag in _driverTags)
            {
                var values = kept.Select(i => bag.GetPropertyOrDefault(tag + i, null)).ToList();
                for (int i = 0; i < experts.Count; i++)
                {
                    bag.RemoveProperty(tag + i);
                }
                for (int i = 0; i < values.Count; i++)
                {
                    if (values[i] is not null)
                    {
                        bag.SetProperty(tag + i, values[i], false);
                    }
                }
            }
            bag.SetProperty(AttributeTag.NumberOfDrivers, kept.Count, false);
            bag.RemoveProperty(DAQSysAPITags.LastReservationStatus);
            bag.RemoveProperty(DAQSysAPITags.RequestedReservationStatus);
            Report(system, bag, before, ReportKind.Changed)();
        }

        /// <summary>The stand-in driver's reservation: a requested reservation written to the bag takes effect at once.</summary>
        private static void Reserve(PropertyBag bag)
        {
            if (!bag.ChangedTags.Contains(DAQSysAPITags.RequestedReservationStatus))
            {
                return;
            }
            var requested = (uint)bag[DAQSysAPITags.RequestedReservationStatus];
            if (requested == ForceReserve)
            {
                bag.SetProperty(DAQSysAPITags.LastReservationStatus, ReservedByThisHost, false);
            }
            else if (requested == Unreserve)
            {
                bag.RemoveProperty(DAQSysAPITags.LastReservationStatus);
            }
        }

        private static PropertyBag FindSameDevice(HardwareSystem system, PropertyBag bag)
        {
            var mac = (string)bag.GetPropertyOrDefault(AttributeTag.TcpDefaultPrimaryMAC, string.Empty);
            return string.IsNullOrEmpty(mac)
                ? null
                : system.Bags.FirstOrDefault(b => string.Equals((string)b.GetPropertyOrDefault(AttributeTag.TcpDefaultPrimaryMAC, string.Empty), mac, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The new bag's drivers come first, the device's own after them; the new bag's other attributes replace the device's.</summary>
        private static void Merge(PropertyBag from, PropertyBag into)
        {
            int existing = Experts(into).Count;
            int adding = Experts(from).Count;
            foreach (var tag in _driverTags)
            {
                for (int i = existing - 1; i >= 0; i--)
                {
                    var value = into.GetPropertyOrDefault(tag + i, null);
                    into.RemoveProperty(tag + i);
                    if (value is not null)
                    {
                        into.SetProperty(tag + adding + i, value, true);
                    }
                }
            }
            foreach (var pair in from.Snapshot().Where(p => p.Key != AttributeTag.NumberOfDrivers))
            {
                into.SetProperty(pair.Key, pair.Value, true);
            }
            into.SetProperty(AttributeTag.NumberOfDrivers, existing + adding, true);
        }

        private static IReadOnlyList<string> Experts(IReadOnlyPropertyBag bag) => bag.GetExpertIndexedStringValues(AttributeTag.DriverProgName0).ToList();

        private enum ReportKind
        {
            Added,
            Changed,
            Removed,
        }

        /// <summary>Records the bag's changes; the returned action tells the local hardware manager's listeners (once the change is complete).</summary>
        private Action Report(HardwareSystem system, PropertyBag bag, IReadOnlyDictionary<AttributeTag, SysProperty> before, ReportKind kind)
        {
            var after = kind == ReportKind.Removed ? new Dictionary<AttributeTag, SysProperty>() : bag.Snapshot();
            var changes = before.Keys.Union(after.Keys).OrderBy(t => t)
                .Select(tag => (tag, old: before.TryGetValue(tag, out var o) ? o : null, now: after.TryGetValue(tag, out var n) ? n : null))
                .Where(c => !(c.old == c.now) || (c.old is not null && c.now is not null && c.old.Value?.GetType() != c.now.Value?.GetType()))
                .Select(c => new BagChange(system.Address, DiscoveryManager.Describe(bag), c.tag, c.old, c.now))
                .ToList();
            _changes.AddRange(changes);
            if (system != _local.System)
            {
                return () => { };
            }
            return kind == ReportKind.Added ? () => _local.ReportAdded(bag)
                : kind == ReportKind.Removed ? () => _local.ReportRemoved(bag)
                : changes.Count > 0 ? () => _local.ReportChanged(bag)
                : () => { };
        }

        private sealed class ResourceChangeContext : IResourceChangeContext
        {
        }
    }

    /// <summary>
    /// The host's system management for a composed plug-in: a container of its own over the plug-in's parts, the
    /// hardware database and the managers over it given to the parts as exported values, and every process service
    /// builder run into the curator's service registry.
    /// </summary>
    public sealed class SystemManagementHost : IDisposable
    {
        private SystemManagementHost(PluginHost plugin, HardwareDatabase database)
        {
            Database = database;
            Catalog = plugin.Catalog;
            Container = new CompositionContainer(plugin.Container.Catalog, CompositionOptions.DisableSilentRejection);
            CompositionHost = new ExportProviderCompositionHost(Container);
            Curator = new ContentCurator(CompositionHost, new ProcessServiceRegistry()) { Catalog = Catalog };
            CatalogItemMap = new HardwareIdentifierToCatalogItemMap(Catalog);
            LocalHardwareManager = new LocalHardwareManager(database);
            HardwareManagerFactory = new HardwareManagerFactory(database);
            DiscoveryManager = new DiscoveryManager(database, LocalHardwareManager, Curator, Catalog, CatalogItemMap);
            DeploymentManager = new DeploymentManager(database, LocalHardwareManager, DiscoveryManager, Curator);
        }

        public HardwareDatabase Database { get; }

        public HostCatalog Catalog { get; }

        public CompositionContainer Container { get; }

        public ExportProviderCompositionHost CompositionHost { get; }

        public ContentCurator Curator { get; }

        public HardwareIdentifierToCatalogItemMap CatalogItemMap { get; }

        public LocalHardwareManager LocalHardwareManager { get; }

        public HardwareManagerFactory HardwareManagerFactory { get; }

        public DiscoveryManager DiscoveryManager { get; }

        public DeploymentManager DeploymentManager { get; }

        /// <summary>The service builders that ran, and those whose Build threw (with the exception).</summary>
        public List<string> BuildersRun { get; } = new List<string>();

        public List<(string Builder, Exception Exception)> BuilderFailures { get; } = new List<(string, Exception)>();

        public static SystemManagementHost Create(PluginHost plugin, HardwareDatabase database)
        {
            var host = new SystemManagementHost(plugin, database);
            var batch = new CompositionBatch();
            batch.AddExportedValue<ICompositionHost>(host.CompositionHost);
            batch.AddExportedValue<ICatalog>(host.Catalog);
            batch.AddExportedValue<ICurator>(host.Curator);
            batch.AddExportedValue(host.CatalogItemMap);
            batch.AddExportedValue<IDeploymentManager>(host.DeploymentManager);
            batch.AddExportedValue<IDiscoveryManager>(host.DiscoveryManager);
            batch.AddExportedValue<IDiscoveryCatalog>(host.DiscoveryManager);
            batch.AddExportedValue<ISystemApiBackEnd>(host.DiscoveryManager);
            batch.AddExportedValue<IReadOnlyLocalHardwareManager>(host.LocalHardwareManager);
            batch.AddExportedValue<IHardwareManagerFactory>(host.HardwareManagerFactory);
            batch.AddExportedValue<IInstalledSoftware>(database);
            host.Container.Compose(batch);

            var helper = new ProcessServiceBuilderHelper(host.Curator.Services);
            foreach (var builder in host.Container.GetExports<IProcessServiceBuilder>())
            {
                string name = null;
                try
                {
                    var value = builder.Value;
                    name = value.GetType().Name;
                    value.Build(helper);
                    host.BuildersRun.Add(name);
                }
                catch (Exception e) when (e is CompositionException || e is TypeLoadException || e is InvalidOperationException || e is System.IO.FileNotFoundException)
                {
                    host.BuilderFailures.Add((name ?? builder.ToString(), e));
                }
            }
            host.DiscoveryManager.CreationServices = host.Container.GetExports<IDiscoveryCreationService<ISystemApiBackEnd>, IDictionary<string, object>>().ToList();
            host.DiscoveryManager.StatusServices = host.Container.GetExports<ResourceStatusService<ISystemApiBackEnd>, IDictionary<string, object>>().ToList();
            return host;
        }

        /// <summary>The composed part that exports <typeparamref name="T"/>.</summary>
        public T GetExportedValue<T>() => Container.GetExportedValue<T>();

        public void Dispose() => Container.Dispose();
    }
}
