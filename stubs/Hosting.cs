// Stand-in: the part of the host application that loads the plug-in and composes its MEF parts.
// The real host is not here; this one does the same steps in memory for the example and the tests.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Hosting
{
    /// <summary>
    /// Stand-in for the host's licence service: it grants no licence, so every licensed part is refused.
    /// </summary>
    public sealed class LicenseService
    {
        public bool IsLicensed(string licenseIdentifier) => false;
    }

    /// <summary>
    /// Loads a plug-in assembly the way the host does: the types that load, the licence gate, then MEF.
    /// </summary>
    public sealed class PluginHost : IDisposable
    {
        public const string LicenseIdentifierKey = "LicenseIdentifier";

        private readonly Lazy<HostCatalog> _catalog;

        private PluginHost(IReadOnlyList<Type> composedTypes, IReadOnlyList<Type> refusedTypes)
        {
            ComposedTypes = composedTypes;
            RefusedTypes = refusedTypes;
            _catalog = new Lazy<HostCatalog>(() => HostCatalog.Gather(this));
            Container = new CompositionContainer(new TypeCatalog(composedTypes), CompositionOptions.DisableSilentRejection);
        }

        /// <summary>The types handed to MEF.</summary>
        public IReadOnlyList<Type> ComposedTypes { get; }

        /// <summary>The licensed parts the licence service refused (left out of the composition).</summary>
        public IReadOnlyList<Type> RefusedTypes { get; }

        /// <summary>How many licensed parts the licence service refused.</summary>
        public int RefusedCount => RefusedTypes.Count;

        /// <summary>The catalog of the composed parts, gathered and built on first use (once, also when asked from several threads).</summary>
        public HostCatalog Catalog => _catalog.Value;

        public CompositionContainer Container { get; }

        /// <summary>Composes the plug-in's loadable types, leaving out each part whose licence is refused.</summary>
        public static PluginHost Load(Assembly plugin, LicenseService licenses)
        {
            var loadable = LoadableTypes(plugin);
            var refused = loadable.Where(t => GetLicenseIdentifiers(t) is { Count: > 0 } ids && !ids.Any(licenses.IsLicensed)).ToList();
            return new PluginHost(loadable.Except(refused).ToList(), refused);
        }

        /// <summary>Composes every loadable type of the plug-in (what a licensed host sees); the tests alone may call it.</summary>
        internal static PluginHost LoadAll(Assembly plugin) => new PluginHost(LoadableTypes(plugin), Array.Empty<Type>());

        /// <summary>The types of the assembly that load here (types deriving from classes that cannot load are left out).</summary>
        public static IReadOnlyList<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToList();
            }
        }

        /// <summary>The licence identifiers of a part (given as one string or as a string array); empty for an unlicensed part.</summary>
        private static IReadOnlyList<string> GetLicenseIdentifiers(Type type)
        {
            try
            {
                return type.GetCustomAttributes<PartMetadataAttribute>(false)
                    .Where(m => m.Name == LicenseIdentifierKey)
                    .SelectMany(m => m.Value switch { string id => new[] { id }, IEnumerable<string> ids => ids, _ => Enumerable.Empty<string>() })
                    .ToList();
            }
            catch (Exception e) when (e is TypeLoadException || e is System.IO.FileNotFoundException)
            {
                return null;
            }
        }

        public void Dispose() => Container.Dispose();
    }

    /// <summary>
    /// The host's catalog of a composition: the kinds, symbol sets and namespace schemas the composed parts export,
    /// and each composed catalog item, built by its own Build with the stand-in builder and kept under its class's
    /// static Name together with its export metadata.
    /// </summary>
    public sealed class HostCatalog : ICatalog
    {
        /// <summary>The items composed and built (ICatalog: what services may make content of).</summary>
        IEnumerable<XName> ICatalog.ItemNames => _metadata.Keys.Where(n => !Items.Failures.ContainsKey(n)).ToList();

        CatalogItemMetadata ICatalog.GetMetadata(XName catalogItemName) =>
            catalogItemName != null && _metadata.TryGetValue(catalogItemName, out var metadata) ? metadata : null;

        IEnumerable<KeyValuePair<XName, CatalogItemMetadata>> ICatalog.GetMetadata(IEnumerable<KindName> kinds)
        {
            var kindTypes = kinds.Select(KindRegistry.Resolve).Where(t => t != null).ToList();
            return _metadata.Where(pair => pair.Value.KindType != null && kindTypes.Any(t => t.IsAssignableFrom(pair.Value.KindType))).ToList();
        }

        private readonly Dictionary<XName, CatalogItemMetadata> _metadata;
        private readonly Dictionary<XName, Type> _refusedItems;

        private HostCatalog(
            ProcessCatalog items,
            Dictionary<XName, CatalogItemMetadata> metadata,
            IReadOnlyList<Type> kindTypes,
            IReadOnlyList<SymbolsExport> symbolsExports,
            IReadOnlyList<NamespaceSchema> namespaceSchemas,
            Dictionary<XName, Type> refusedItems)
        {
            Items = items;
            _metadata = metadata;
            KindTypes = kindTypes;
            SymbolsExports = symbolsExports;
            NamespaceSchemas = namespaceSchemas;
            _refusedItems = refusedItems;
        }

        /// <summary>The catalog items: their built entries and the items whose Build threw.</summary>
        public ProcessCatalog Items { get; }

        /// <summary>The export metadata of each composed catalog item, by item name.</summary>
        public IReadOnlyDictionary<XName, CatalogItemMetadata> Metadata => _metadata;

        /// <summary>The kind classes the composed parts export.</summary>
        public IReadOnlyList<Type> KindTypes { get; }

        /// <summary>The symbol sets the composed parts export.</summary>
        public IReadOnlyList<SymbolsExport> SymbolsExports { get; }

        /// <summary>The namespace schemas the composed parts export.</summary>
        public IReadOnlyList<NamespaceSchema> NamespaceSchemas { get; }

        /// <summary>The catalog items the licence left out (not composed, not built), by item name.</summary>
        public IReadOnlyDictionary<XName, Type> RefusedItems => _refusedItems;

        /// <summary>Gathers the exports of the host's composition and builds every catalog item.</summary>
        public static HostCatalog Gather(PluginHost host)
        {
            var container = host.Container;
            var kindTypes = new List<Type>();
            foreach (var kind in container.GetExports<Kind, IDictionary<string, object>>())
            {
                var kindType = (Type)kind.Metadata[nameof(ExportKindAttribute.KindType)];
                KindRegistry.Register(kindType, kind.Metadata.TryGetValue(nameof(ExportKindAttribute.IsAbstract), out var isAbstract) && isAbstract is true);
                kindTypes.Add(kindType);
            }
            var symbolsExports = container.GetExportedValues<SymbolsExport>().ToList();
            var namespaceSchemas = container.GetExportedValues<NamespaceSchema>().ToList();

            var items = new ProcessCatalog();
            var metadata = new Dictionary<XName, CatalogItemMetadata>();
            foreach (var export in container.GetExports<ICatalogItemExport, IDictionary<string, object>>())
            {
                var itemMetadata = new CatalogItemMetadata(export.Metadata);
                if (metadata.TryGetValue(itemMetadata.Name, out var other))
                {
                    throw new InvalidOperationException($"{itemMetadata.ItemType} and {other.ItemType} both export the catalog item {itemMetadata.Name}.");
                }
                metadata.Add(itemMetadata.Name, itemMetadata);
                items.RegisterItem(itemMetadata.Name, export.Value);
            }
            items.BuildAll();

            var refusedItems = host.RefusedTypes
                .Where(t => t.GetCustomAttribute<ExportItemToCatalogAttribute>(false) != null)
                .ToDictionary(ProcessCatalog.GetItemName);
            return new HostCatalog(items, metadata, kindTypes, symbolsExports, namespaceSchemas, refusedItems);
        }

        /// <summary>The built entry of an item; InvalidOperationException when it is unknown or its Build threw.</summary>
        public SystemModelProcess GetItem(XName name) => Items.GetItem(name);

        /// <summary>A copy of an item's built entry; InvalidOperationException when it is unknown or its Build threw.</summary>
        public SystemModelProcess Instantiate(XName name) => Items.Instantiate(name);

        /// <summary>
        /// The name of a composed or refused item given as "{namespace}local" or as its local name alone;
        /// null when no item (or more than one, for a local name) has it.
        /// </summary>
        public XName FindName(string text)
        {
            var known = _metadata.Keys.Concat(_refusedItems.Keys).ToList();
            var exact = known.FirstOrDefault(n => n.ToString() == text);
            if (exact != null)
            {
                return exact;
            }
            var byLocalName = known.Where(n => n.LocalName == text).Distinct().ToList();
            return byLocalName.Count == 1 ? byLocalName[0] : null;
        }
    }

    /// <summary>
    /// The export metadata of a catalog item, read from its MEF export: the item class and access modifier,
    /// the hardware identifier, detection and platform support, and the module, accessory and connector metadata.
    /// </summary>
    public sealed class CatalogItemMetadata
    {
        public CatalogItemMetadata(IDictionary<string, object> metadata)
        {
            ItemType = (Type)metadata[nameof(ExportItemToCatalogAttribute.ItemType)];
            Name = ProcessCatalog.GetItemName(ItemType);
            KindType = ItemType.GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICatalogItemExport<>))
                .Select(i => i.GetGenericArguments()[0])
                .FirstOrDefault();
            AccessModifier = Get<CatalogAccessModifier>(metadata, nameof(ExportItemToCatalogAttribute.AccessModifier));
            VendorName = Get<string>(metadata, nameof(WithHardwareIdentifierMetadataAttribute.VendorName));
            ProductName = Get<string>(metadata, nameof(WithHardwareIdentifierMetadataAttribute.ProductName));
            if (VendorName == null && metadata.ContainsKey(nameof(WithHardwareIdentifierMetadataAttribute.VendorId)))
            {
                HardwareIdentifier = new HardwareIdentifier(
                    Get<int>(metadata, nameof(WithHardwareIdentifierMetadataAttribute.VendorId)),
                    Get<int>(metadata, nameof(WithHardwareIdentifierMetadataAttribute.DeviceId)),
                    Get<long>(metadata, nameof(WithHardwareIdentifierMetadataAttribute.SubsystemId)));
            }
            AdditionalIds = Get<int[]>(metadata, nameof(WithHardwareIdentifierMetadataAttribute.AdditionalIds)) ?? Array.Empty<int>();
            HardwareDetection = Get<HardwareDetection?>(metadata, nameof(WithHardwareDetectionMetadataAttribute.HardwareDetection));
            SupportedPlatforms = Get<PlatformSupportType?>(metadata, nameof(WithPlatformSupportMetadataAttribute.SupportedPlatforms));
            var moduleConnector = Get<Type>(metadata, nameof(WithModuleMetadataAttribute.ConnectorCatalogItem));
            ModuleConnectorCatalogItem = moduleConnector == null ? null : ProcessCatalog.GetItemName(moduleConnector);
            ModuleConnector = Get<int>(metadata, nameof(WithModuleMetadataAttribute.ModuleConnector));
            AttachMode = Get<int>(metadata, nameof(WithModuleMetadataAttribute.AttachMode));
            AccessoryFamilies = Get<string[]>(metadata, nameof(WithAccessoryMetadataAttribute.AccessoryFamilies));
            var connectorPortKind = Get<Type>(metadata, nameof(WithConnectorMetadataAttribute.ConnectorPortKind));
            ConnectorPortKind = connectorPortKind == null ? null : KindRegistry.GetName(connectorPortKind);
            PackageIdentifier = Get<string>(metadata, nameof(PackageIdentifierStringAttribute.PackageIdentifier));
        }

        /// <summary>The catalog item class.</summary>
        public Type ItemType { get; }

        /// <summary>The item's name (its class's static Name).</summary>
        public XName Name { get; }

        /// <summary>The kind of the item's root, as its class declares it (ICatalogItemExport&lt;TKind&gt;).</summary>
        public Type KindType { get; }

        public CatalogAccessModifier AccessModifier { get; }

        /// <summary>The hardware identity the item matches (null when it has none or is known by name).</summary>
        public HardwareIdentifier HardwareIdentifier { get; }

        /// <summary>Further product numbers of the hardware identity.</summary>
        public IReadOnlyList<int> AdditionalIds { get; }

        /// <summary>Vendor and product name, for hardware known by name rather than by numbers.</summary>
        public string VendorName { get; }

        public string ProductName { get; }

        public HardwareDetection? HardwareDetection { get; }

        public PlatformSupportType? SupportedPlatforms { get; }

        /// <summary>The connector catalog item a module plugs into (null for items that are not modules).</summary>
        public XName ModuleConnectorCatalogItem { get; }

        public int ModuleConnector { get; }

        public int AttachMode { get; }

        /// <summary>The accessory families of an accessory (null for items that are not accessories).</summary>
        public IReadOnlyList<string> AccessoryFamilies { get; }

        /// <summary>The kind of port a connector item defines (null for items that are not connectors).</summary>
        public KindName ConnectorPortKind { get; }

        /// <summary>The software package that delivers the item (null when none is named).</summary>
        public string PackageIdentifier { get; }

        private static T Get<T>(IDictionary<string, object> metadata, string key)
        {
            return metadata.TryGetValue(key, out var value) && value is T typed ? typed : default;
        }
    }
}
