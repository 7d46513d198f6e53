// Stand-in: a system diagram document of the host application, read from a system file the user writes.
// The real host is not here; this one makes the document's content from the built catalog items, puts it
// into one curator with the system diagram definition, and runs the plug-in's service builders for it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Hosting
{
    /// <summary>
    /// A system diagram document read from a system file: the local system, with the content the file gives. The file
    /// is plain text, one element per line: <c>ITEM ALIAS [in PARENT [slot N]] [discovered] [SYMBOL=VALUE ...]</c>.
    /// ITEM is a catalog item (its local name, or "{namespace}local"), or the kind of a host element that has no catalog
    /// item (e.g. "Desktop"). ALIAS becomes the element's name and hardware alias ("-": none). The element goes under the
    /// system, or with "in PARENT" under the element of that alias (written on an earlier line), with "slot N" into the
    /// parent's slot (an accessory: accessory slot) numbered N. "discovered" adds matching discovered hardware (a copy
    /// with the same hardware alias, in the local system, under its parent's discovered copy when the parent has one)
    /// with a property bag of its own, which names the device as the driver would (DriverItemName0: its alias).
    /// SYMBOL=VALUE sets a value (SYMBOL is the local name of a symbol of an exported symbol set, of Symbols or of
    /// DiscoverySymbols; the value is read by the symbol's serializer, or else taken as text or JSON) before the
    /// discovered copy is made. "#" starts a comment.
    /// </summary>
    public sealed class SystemDocument : IDisposable
    {
        private static readonly JsonSerializerOptions _json = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };
        private readonly List<ISystemModelContent> _elements = new List<ISystemModelContent>();
        private readonly Dictionary<ISystemModelContent, ISystemModelContent> _parents = new Dictionary<ISystemModelContent, ISystemModelContent>();

        private SystemDocument(SystemManagementHost management)
        {
            Management = management;
            Curator.Definition = new Definition(SystemDiagramDefinition.ModelDefinitionTypeKeyword);
            var root = new SystemModelProcess(SystemKind.Name, "System");
            root.SetValue(DiscoverySymbols.PersistentSystemId, DiscoveryUtilities.LocalSystemId);
            Curator.AddRoot(root);
            Root = root;
        }

        /// <summary>The document's root: the (local) system, under which the file's top-level elements are.</summary>
        public IProcess Root { get; }

        /// <summary>The host's system management the document lives in (its service registry, discovery and deployment).</summary>
        public SystemManagementHost Management { get; }

        /// <summary>The document's curator: its roots, services and discovered hardware.</summary>
        public ContentCurator Curator => Management.Curator;

        /// <summary>The elements, in the order of the file.</summary>
        public IReadOnlyList<ISystemModelContent> Elements => _elements;

        /// <summary>The first element with the alias, or null.</summary>
        public ISystemModelContent Find(string alias) => _elements.FirstOrDefault(e => e.Name == alias);

        /// <summary>The element the file put this element in ("in PARENT"), or null for a root.</summary>
        public ISystemModelContent GetParentElement(ISystemModelContent element) => _parents.TryGetValue(element, out var parent) ? parent : null;

        public static SystemDocument Load(PluginHost host, string path) => Parse(host, File.ReadAllText(path), path);

        public static SystemDocument Parse(PluginHost host, string text) => Parse(host, text, "system file");

        private static SystemDocument Parse(PluginHost host, string text, string source)
        {
            var document = new SystemDocument(SystemManagementHost.Create(host, HardwareDatabase.Parse(string.Empty)));
            try
            {
                var lines = text.Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    var line = lines[i];
                    var comment = line.IndexOf('#');
                    var words = (comment < 0 ? line : line.Substring(0, comment)).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                    {
                        continue;
                    }
                    try
                    {
                        document.AddElement(host, words);
                    }
                    catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidOperationException || e is InvalidCastException || e is OverflowException)
                    {
                        throw new FormatException($"{source}:{i + 1}: {e.Message}");
                    }
                }
            }
            catch
            {
                document.Dispose();
                throw;
            }
            return document;
        }

        private void AddElement(PluginHost host, string[] words)
        {
            if (words.Length < 2)
            {
                throw new FormatException("expected ITEM ALIAS [in PARENT [slot N]] [discovered] [SYMBOL=VALUE ...]");
            }
            var element = CreateElement(host, words[0]);
            var alias = words[1] == "-" ? null : words[1];
            element.Name = alias ?? string.Empty;
            if (alias != null)
            {
                element.SetValue(DiscoverySymbols.HardwareAlias, alias);
                element.SetValue(Symbols.AliasName, alias);
            }

            ISystemModelContent parent = null;
            int? slot = null;
            bool discovered = false;
            for (int i = 2; i < words.Length; i++)
            {
                if (words[i] == "in" && i + 1 < words.Length)
                {
                    var parentAlias = words[++i];
                    var candidates = _elements.Where(e => e.Name == parentAlias).ToList();
                    parent = candidates.Count == 1 ? candidates[0]
                        : throw new FormatException(candidates.Count == 0 ? $"no element {parentAlias} above this line" : $"{candidates.Count} elements are called {parentAlias}");
                }
                else if (words[i] == "slot" && i + 1 < words.Length)
                {
                    slot = int.Parse(words[++i], System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (words[i] == "discovered")
                {
                    discovered = true;
                }
                else if (words[i].IndexOf('=') > 0)
                {
                    var parts = words[i].Split('=', 2);
                    var symbol = FindSymbol(host, parts[0]) ?? throw new FormatException($"unknown symbol {parts[0]}");
                    element.SetValueObject(symbol, ReadValue(symbol, parts[1]));
                }
                else
                {
                    throw new FormatException($"unexpected '{words[i]}'");
                }
            }
            if (slot != null && parent == null)
            {
                throw new FormatException("a slot needs a parent (in PARENT slot N)");
            }

            SystemModelProcess twin = null;
            if (discovered)
            {
                twin = element.Copy();
            }
            Place(element, parent ?? Root, slot);
            if (parent != null)
            {
                _parents[element] = parent;
            }
            _elements.Add(element);
            if (twin != null)
            {
                AddDiscovered(twin, parent?.FindMatchingDiscoveryContent(), slot);
            }
        }

        /// <summary>A copy of a built catalog item, or an element of a host kind that has no catalog item.</summary>
        private static SystemModelProcess CreateElement(PluginHost host, string item)
        {
            var catalog = host.Catalog;
            var name = catalog.FindName(item);
            if (name != null)
            {
                return catalog.RefusedItems.ContainsKey(name)
                    ? throw new FormatException($"the licence left out the catalog item {item}")
                    : catalog.Instantiate(name);
            }
            var hostKind = KindRegistry.KindTypes
                .Where(t => t.Assembly == typeof(KindRegistry).Assembly && !KindRegistry.IsAbstract(t))
                .Select(KindRegistry.GetName)
                .FirstOrDefault(k => k.LocalName == item);
            return hostKind != null
                ? new SystemModelProcess(hostKind, item)
                : throw new FormatException($"unknown catalog item {item}");
        }

        /// <summary>Puts the element under the parent, in its slot N (an accessory: its accessory slot N) when a slot is given.</summary>
        private static void Place(SystemModelProcess element, ISystemModelContent parent, int? slot)
        {
            var container = parent;
            if (slot != null)
            {
                var slotKind = element.IsKind<AccessoryKind>() ? typeof(AccessorySlotKind) : typeof(SlotKind);
                var slots = parent.SelfAndDescendantContent.Where(c => KindRegistry.IsKindOf(c.Kind, slotKind)).ToList();
                container = slots.FirstOrDefault(s => s.GetValue(Symbols.SlotNumber) == slot.Value)
                    ?? throw new FormatException($"{parent.Name} has no {KindRegistry.GetName(slotKind).LocalName} {slot} (it has: {string.Join(", ", slots.Select(s => s.GetValue(Symbols.SlotNumber)))})");
            }
            ((SystemModelProcess)container).AddSubprocess(element);
        }

        /// <summary>Adds discovered hardware for an element: under the parent's discovered copy (same slot), else as a discovered root; with a bag of its own, named by the alias.</summary>
        private void AddDiscovered(SystemModelProcess twin, ISystemModelContent discoveredParent, int? slot)
        {
            var database = Management.Database;
            var bag = new PropertyBag(Guid.NewGuid(), twin.Name);
            bag.SetProperty(AttributeTag.DriverItemName0, twin.Name, false);
            var itemName = Management.Catalog.FindName(twin.GetValue(Symbols.CatalogItemName));
            var identity = itemName == null ? null : HardwareIdentifierMetadata.GetFrom(((ICatalog)Management.Catalog).GetMetadata(itemName));
            if (identity != null)
            {
                bag.SetProperty(AttributeTag.ModelNumber, identity.HardwareIdentifier.ProductId, false);
                bag.SetProperty(AttributeTag.VendorNumber, identity.HardwareIdentifier.VendorId, false);
            }
            if (discoveredParent != null)
            {
                Place(twin, discoveredParent, slot);
                bag.LinkParentId = Management.DiscoveryManager.GetResourceForContent(discoveredParent)?.Bag.Id ?? Guid.Empty;
            }
            else
            {
                Management.DiscoveryManager.AddDiscoveredRoot(twin, DiscoveryUtilities.LocalSystemId);
            }
            database.Local.Bags.Add(bag);
            Management.DiscoveryManager.Associate(database.ResourceOf(database.Local, bag), twin);
        }

        /// <summary>A value read by the symbol's serializer; for a symbol without one, the text itself (a string) or JSON (enum members by name).</summary>
        private static object ReadValue(DynamicPropertySymbol symbol, string text)
        {
            try
            {
                return symbol.GetType().GetProperty(nameof(DynamicPropertySymbol<object>.Serializer))?.GetValue(symbol) != null ? symbol.DeserializeObject(text)
                    : symbol.ValueType == typeof(string) ? text
                    : JsonSerializer.Deserialize(text, symbol.ValueType, _json);
            }
            catch (JsonException e)
            {
                throw new FormatException($"{symbol.LocalName}: {e.Message}");
            }
        }

        private static DynamicPropertySymbol FindSymbol(PluginHost host, string name)
        {
            return host.Catalog.SymbolsExports.SelectMany(s => s.Symbols)
                .Concat(new[] { typeof(Symbols), typeof(DiscoverySymbols) }
                    .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
                    .Where(f => typeof(DynamicPropertySymbol).IsAssignableFrom(f.FieldType))
                    .Select(f => (DynamicPropertySymbol)f.GetValue(null)))
                .FirstOrDefault(s => s.LocalName == name);
        }

        public void Dispose() => Management.Dispose();
    }
}
