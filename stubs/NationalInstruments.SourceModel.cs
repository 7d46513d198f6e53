// Stand-in for the host application: the source model (content elements with kinds and property
// symbols, the catalog of built items, the catalog export contracts). The real host is not here;
// this plain in-memory model does the same bookkeeping so the plug-in's catalog items and
// services can run.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using NationalInstruments.Composition;
using NationalInstruments.SystemModel;

namespace NationalInstruments.SourceModel
{
    /// <summary>
    /// The name of a kind: a local name in an XML namespace. The same pair always gives the same instance.
    /// </summary>
    public class KindName : IEquatable<KindName>
    {
        private static readonly Dictionary<XName, KindName> _names = new Dictionary<XName, KindName>();

        protected KindName(XName name)
        {
            Name = name;
        }

        /// <summary>The kind's XML name.</summary>
        public XName Name { get; }

        public string LocalName => Name.LocalName;

        /// <summary>Gets the kind name for a local name in an XML namespace.</summary>
        public static KindName Get(string localName, string xmlNamespace)
        {
            var name = XName.Get(localName, xmlNamespace ?? string.Empty);
            lock (_names)
            {
                if (!_names.TryGetValue(name, out var kindName))
                {
                    kindName = new KindName(name);
                    _names.Add(name, kindName);
                }
                return kindName;
            }
        }

        public bool Equals(KindName other) => other is not null && Name == other.Name;

        public override bool Equals(object obj) => Equals(obj as KindName);

        public override int GetHashCode() => Name.GetHashCode();

        public override string ToString() => Name.ToString();

        public static bool operator ==(KindName left, KindName right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(KindName left, KindName right) => !(left == right);
    }

    /// <summary>
    /// Base class of every kind. A kind class declares its name in a static field <c>Name</c>
    /// (a <see cref="KindName"/>) and is exported with <see cref="ExportKindAttribute"/>.
    /// </summary>
    public class Kind
    {
        public static readonly KindName Name = KindName.Get("Kind", KindRegistry.HostKindNamespace);
    }

    /// <summary>Exports a kind class to the host's kind registry.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExportKindAttribute : ExportAttribute
    {
        public ExportKindAttribute(Type kindType)
            : base(typeof(Kind))
        {
            KindType = kindType;
        }

        /// <summary>The exported kind class.</summary>
        public Type KindType { get; }

        /// <summary>True when no content is created directly of this kind (only of kinds derived from it).</summary>
        public bool IsAbstract { get; set; }
    }

    /// <summary>
    /// The host's registry of kinds: kind names to kind classes, filled from the <see cref="ExportKindAttribute"/> types of each assembly seen.
    /// </summary>
    public static class KindRegistry
    {
        /// <summary>XML namespace of the host's own kinds.</summary>
        public const string HostKindNamespace = "http://host.example/SystemModel/Kinds";

        private static readonly Dictionary<KindName, Type> _types = new Dictionary<KindName, Type>();
        private static readonly Dictionary<Type, KindName> _names = new Dictionary<Type, KindName>();
        private static readonly HashSet<Type> _abstractKinds = new HashSet<Type>();
        private static readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();
        private static readonly object _lock = new object();

        static KindRegistry()
        {
            RegisterAssembly(typeof(KindRegistry).Assembly);
        }

        /// <summary>Every kind class registered so far.</summary>
        public static IReadOnlyCollection<Type> KindTypes
        {
            get { lock (_lock) { return _names.Keys.ToList(); } }
        }

        /// <summary>Registers every <see cref="ExportKindAttribute"/> type of the assembly (once).</summary>
        public static void RegisterAssembly(Assembly assembly)
        {
            lock (_lock)
            {
                if (!_scanned.Add(assembly))
                {
                    return;
                }
            }
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var type in types)
            {
                ExportKindAttribute export;
                try
                {
                    export = type.GetCustomAttribute<ExportKindAttribute>(false);
                }
                catch (TypeLoadException)
                {
                    continue;
                }
                if (export != null)
                {
                    Register(export.KindType ?? type, export.IsAbstract);
                }
            }
        }

        /// <summary>Registers one kind class under the name in its own static <c>Name</c> field.</summary>
        public static KindName Register(Type kindType, bool isAbstract = false)
        {
            var name = ReadDeclaredName(kindType);
            if (name == null)
            {
                throw new ArgumentException($"Kind class {kindType} declares no static KindName Name.", nameof(kindType));
            }
            lock (_lock)
            {
                _types[name] = kindType;
                _names[kindType] = name;
                if (isAbstract)
                {
                    _abstractKinds.Add(kindType);
                }
            }
            return name;
        }

        /// <summary>Gets the kind name of a kind class (its own static <c>Name</c>, else the nearest base's).</summary>
        public static KindName GetName(Type kindType)
        {
            lock (_lock)
            {
                if (_names.TryGetValue(kindType, out var known))
                {
                    return known;
                }
            }
            RegisterAssembly(kindType.Assembly);
            lock (_lock)
            {
                if (_names.TryGetValue(kindType, out var known))
                {
                    return known;
                }
            }
            for (var type = kindType; type != null; type = type.BaseType)
            {
                var name = ReadDeclaredName(type);
                if (name != null)
                {
                    return name;
                }
            }
            return null;
        }

        /// <summary>Gets the kind class registered under a name, or null.</summary>
        public static Type Resolve(KindName name)
        {
            if (name == null)
            {
                return null;
            }
            lock (_lock)
            {
                return _types.TryGetValue(name, out var type) ? type : null;
            }
        }

        /// <summary>True when the kind class was exported with IsAbstract.</summary>
        public static bool IsAbstract(Type kindType)
        {
            lock (_lock)
            {
                return _abstractKinds.Contains(kindType);
            }
        }

        /// <summary>True when the kind named <paramref name="name"/> is <paramref name="kindType"/> or derives from it.</summary>
        public static bool IsKindOf(KindName name, Type kindType)
        {
            if (name == null || kindType == null)
            {
                return false;
            }
            RegisterAssembly(kindType.Assembly);
            var type = Resolve(name);
            if (type != null)
            {
                return kindType.IsAssignableFrom(type);
            }
            return name == GetName(kindType);
        }

        private static KindName ReadDeclaredName(Type type)
        {
            var field = type.GetField("Name", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            if (field != null && typeof(KindName).IsAssignableFrom(field.FieldType))
            {
                return (KindName)field.GetValue(null);
            }
            var property = type.GetProperty("Name", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            if (property != null && typeof(KindName).IsAssignableFrom(property.PropertyType))
            {
                return (KindName)property.GetValue(null);
            }
            return null;
        }
    }

    /// <summary>
    /// A property symbol: a named, typed value that content elements store. Values not set read as the symbol's default.
    /// </summary>
    public abstract class DynamicPropertySymbol
    {
        protected DynamicPropertySymbol(XName name, Type valueType, bool isPersistent, bool isTransientForDeployment)
        {
            Name = name;
            ValueType = valueType;
            IsPersistent = isPersistent;
            IsTransientForDeployment = isTransientForDeployment;
        }

        /// <summary>The symbol's XML name (the element name in saved files).</summary>
        public XName Name { get; }

        public string LocalName => Name.LocalName;

        public Type ValueType { get; }

        /// <summary>False for values that are never saved (they reset to the default on load).</summary>
        public bool IsPersistent { get; }

        /// <summary>True for values that are left out when a system is deployed.</summary>
        public bool IsTransientForDeployment { get; }

        /// <summary>The default value, boxed.</summary>
        public abstract object DefaultValueObject { get; }

        /// <summary>Compares two boxed values with the symbol's equality comparer.</summary>
        public abstract bool ValuesEqual(object x, object y);

        /// <summary>Reads a value written as text with the symbol's serializer.</summary>
        public abstract object DeserializeObject(string text);

        /// <summary>Starts building a symbol.</summary>
        public static DynamicPropertySymbolBuilder<T> CreateBuilder<T>(string name, XNamespace xmlNamespace)
        {
            return new DynamicPropertySymbolBuilder<T>(xmlNamespace + name);
        }

        public override string ToString() => Name.ToString();
    }

    /// <summary>A property symbol with values of type <typeparamref name="T"/>.</summary>
    public class DynamicPropertySymbol<T> : DynamicPropertySymbol
    {
        public DynamicPropertySymbol(XName name, T defaultValue, PropertySerializer<T> serializer, IEqualityComparer<T> equalityComparer, bool isPersistent, bool isTransientForDeployment)
            : base(name, typeof(T), isPersistent, isTransientForDeployment)
        {
            DefaultValue = defaultValue;
            Serializer = serializer;
            EqualityComparer = equalityComparer ?? EqualityComparer<T>.Default;
        }

        public T DefaultValue { get; }

        public PropertySerializer<T> Serializer { get; }

        public IEqualityComparer<T> EqualityComparer { get; }

        public override object DefaultValueObject => DefaultValue;

        public override bool ValuesEqual(object x, object y) => EqualityComparer.Equals((T)x, (T)y);

        public override object DeserializeObject(string text)
        {
            if (Serializer == null)
            {
                throw new InvalidOperationException($"Symbol {Name} has no serializer.");
            }
            return Serializer.Deserialize(text);
        }
    }

    /// <summary>Builds a <see cref="DynamicPropertySymbol{T}"/>.</summary>
    public class DynamicPropertySymbolBuilder<T>
    {
        private readonly XName _name;
        private T _defaultValue;
        private PropertySerializer<T> _serializer;
        private IEqualityComparer<T> _equalityComparer;
        private bool _isPersistent = true;
        private bool _isTransientForDeployment;

        public DynamicPropertySymbolBuilder(XName name)
        {
            _name = name;
        }

        public DynamicPropertySymbolBuilder<T> WithDefaultValue(T defaultValue)
        {
            _defaultValue = defaultValue;
            return this;
        }

        public DynamicPropertySymbolBuilder<T> WithSerializer(PropertySerializer<T> serializer)
        {
            _serializer = serializer;
            return this;
        }

        public DynamicPropertySymbolBuilder<T> WithEqualityComparer(IEqualityComparer<T> equalityComparer)
        {
            _equalityComparer = equalityComparer;
            return this;
        }

        public DynamicPropertySymbolBuilder<T> AsNonPersistent()
        {
            _isPersistent = false;
            return this;
        }

        public DynamicPropertySymbolBuilder<T> AsTransientForDeployment()
        {
            _isTransientForDeployment = true;
            return this;
        }

        public DynamicPropertySymbol<T> ToSymbol()
        {
            return new DynamicPropertySymbol<T>(_name, _defaultValue, _serializer, _equalityComparer, _isPersistent, _isTransientForDeployment);
        }
    }

    /// <summary>Reads values of a symbol from text.</summary>
    public class PropertySerializer<T>
    {
        private readonly Func<string, T> _deserialize;

        public PropertySerializer(Func<string, T> deserialize)
        {
            _deserialize = deserialize;
        }

        public T Deserialize(string text) => _deserialize(text);
    }

    /// <summary>Compares read-only lists element by element.</summary>
    public class ListEqualityComparer<T> : SequenceEqualityComparer<T>
    {
        public static new readonly ListEqualityComparer<T> Default = new ListEqualityComparer<T>(EqualityComparer<T>.Default);

        public ListEqualityComparer(IEqualityComparer<T> elementComparer)
            : base(elementComparer)
        {
        }
    }

    /// <summary>Compares sequences element by element (null equals only null).</summary>
    public class SequenceEqualityComparer<T> : IEqualityComparer<IEnumerable<T>>
    {
        public static readonly SequenceEqualityComparer<T> Default = new SequenceEqualityComparer<T>(EqualityComparer<T>.Default);

        private readonly IEqualityComparer<T> _elementComparer;

        public SequenceEqualityComparer(IEqualityComparer<T> elementComparer)
        {
            _elementComparer = elementComparer ?? EqualityComparer<T>.Default;
        }

        public bool Equals(IEnumerable<T> x, IEnumerable<T> y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            return x != null && y != null && x.SequenceEqual(y, _elementComparer);
        }

        public int GetHashCode(IEnumerable<T> sequence)
        {
            if (sequence == null)
            {
                return 0;
            }
            var hash = new HashCode();
            foreach (var item in sequence)
            {
                hash.Add(item, _elementComparer);
            }
            return hash.ToHashCode();
        }
    }

    /// <summary>
    /// Base class of a set of symbols exported with <see cref="ExportSymbolsAttribute"/>; the symbols are its public static fields.
    /// </summary>
    public abstract class SymbolsExport
    {
        /// <summary>The symbols declared as public static fields of the exporting class.</summary>
        public IEnumerable<DynamicPropertySymbol> Symbols =>
            GetType().GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => typeof(DynamicPropertySymbol).IsAssignableFrom(f.FieldType))
                .Select(f => (DynamicPropertySymbol)f.GetValue(null))
                .Where(s => s != null);
    }

    /// <summary>Exports a <see cref="SymbolsExport"/> for the symbols of one XML namespace.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExportSymbolsAttribute : ExportAttribute
    {
        public ExportSymbolsAttribute(string symbolsNamespace)
            : base(typeof(SymbolsExport))
        {
            SymbolsNamespace = symbolsNamespace;
        }

        public string SymbolsNamespace { get; }
    }

    /// <summary>A recorded change of one symbol value on one content element.</summary>
    public class ValueChange
    {
        public ValueChange(ISystemModelContent content, DynamicPropertySymbol symbol, object oldValue, object newValue)
        {
            Content = content;
            Symbol = symbol;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public ISystemModelContent Content { get; }

        public DynamicPropertySymbol Symbol { get; }

        public object OldValue { get; }

        public object NewValue { get; }

        public override string ToString() => $"{Content.Name}: {Symbol.LocalName} {OldValue} -> {NewValue}";
    }

    /// <summary>
    /// A content element of the system model: a kind, a name, a parent and children, and stored symbol values.
    /// </summary>
    public interface ISystemModelContent
    {
        /// <summary>The element's kind.</summary>
        KindName Kind { get; }

        /// <summary>The element's name (unique among its siblings).</summary>
        string Name { get; }

        /// <summary>The user-facing alias (the <see cref="Symbols.AliasName"/> value).</summary>
        string AliasName { get; }

        /// <summary>The root of the element's tree (the element itself for a root).</summary>
        ISystemModelContent Tree { get; }

        /// <summary>The parent element, or null for a root.</summary>
        ISystemModelContent ParentContent { get; }

        IEnumerable<ISystemModelContent> ChildContent { get; }

        /// <summary>Parent, grandparent, ... up to the root.</summary>
        IEnumerable<ISystemModelContent> AncestorContent { get; }

        /// <summary>This element, then its ancestors.</summary>
        IEnumerable<ISystemModelContent> SelfAndAncestorContent { get; }

        /// <summary>This element, then all its descendants (depth first).</summary>
        IEnumerable<ISystemModelContent> SelfAndDescendantContent { get; }

        /// <summary>The curator (document) the element belongs to, or null when it is not attached to one.</summary>
        ContentCurator Curator { get; }

        /// <summary>True when the element's kind is <typeparamref name="TKind"/> or derives from it.</summary>
        bool IsKind<TKind>();

        bool IsValueSet(DynamicPropertySymbol symbol);

        /// <summary>The stored value, or the symbol's default when none is stored.</summary>
        T GetValue<T>(DynamicPropertySymbol<T> symbol);

        /// <summary>Gives the stored value; false (and the default) when none is stored.</summary>
        bool TryGetValue<T>(DynamicPropertySymbol<T> symbol, out T value);

        /// <summary>Stores a value (a change is recorded when the value differs).</summary>
        void SetValue<T>(DynamicPropertySymbol<T> symbol, T value);

        /// <summary>The symbols with a stored value.</summary>
        IEnumerable<DynamicPropertySymbol> SetSymbols { get; }

        /// <summary>Every recorded value change, oldest first.</summary>
        IReadOnlyList<ValueChange> ValueChanges { get; }
    }

    /// <summary>A process: a content element with subprocesses, internals and services.</summary>
    public interface IProcess : ISystemModelContent
    {
        IEnumerable<IProcess> Subprocesses { get; }

        /// <summary>The services registered for the process's kind or one of its base kinds.</summary>
        IEnumerable<T> QueryService<T>() where T : class;

        /// <summary>The internals process when one was added, otherwise this process.</summary>
        IProcess GetInternalsIfDefined();
    }

    /// <summary>
    /// The stand-in's content element: stores its values in memory and keeps its children in order.
    /// </summary>
    public class SystemModelProcess : Element, IProcess
    {
        private readonly Dictionary<DynamicPropertySymbol, object> _values = new Dictionary<DynamicPropertySymbol, object>();
        private readonly List<IProcess> _subprocesses = new List<IProcess>();
        private readonly List<ValueChange> _valueChanges = new List<ValueChange>();
        private ContentCurator _curator;

        public SystemModelProcess(KindName kind, string name)
        {
            Kind = kind ?? throw new ArgumentNullException(nameof(kind));
            Name = name;
        }

        public KindName Kind { get; }

        public string Name { get; set; }

        public IProcess Parent { get; private set; }

        public ISystemModelContent ParentContent => Parent;

        /// <summary>The internals process added with <see cref="SetInternals"/>, or null.</summary>
        public IProcess Internals { get; private set; }

        public string AliasName => GetValue(Symbols.AliasName);

        public ISystemModelContent Tree => SelfAndAncestorContent.Last();

        /// <summary>The definition of the document the element belongs to (null when it is in none).</summary>
        public override Definition Definition => Curator?.Definition;

        public IEnumerable<IProcess> Subprocesses => _subprocesses;

        public virtual IEnumerable<ISystemModelContent> ChildContent =>
            Internals == null ? _subprocesses : _subprocesses.Append(Internals);

        public IEnumerable<ISystemModelContent> AncestorContent
        {
            get
            {
                for (var parent = ParentContent; parent != null; parent = parent.ParentContent)
                {
                    yield return parent;
                }
            }
        }

        public IEnumerable<ISystemModelContent> SelfAndAncestorContent => AncestorContent.Prepend(this);

        public IEnumerable<ISystemModelContent> SelfAndDescendantContent
        {
            get
            {
                yield return this;
                foreach (var child in ChildContent)
                {
                    foreach (var content in child.SelfAndDescendantContent)
                    {
                        yield return content;
                    }
                }
            }
        }

        public ContentCurator Curator
        {
            get => _curator ?? Parent?.Curator;
            set => _curator = value;
        }

        public IEnumerable<DynamicPropertySymbol> SetSymbols => _values.Keys;

        public IReadOnlyList<ValueChange> ValueChanges => _valueChanges;

        public bool IsKind<TKind>() => KindRegistry.IsKindOf(Kind, typeof(TKind));

        public bool IsValueSet(DynamicPropertySymbol symbol) => _values.ContainsKey(symbol);

        public T GetValue<T>(DynamicPropertySymbol<T> symbol)
        {
            return _values.TryGetValue(symbol, out var value) ? (T)value : symbol.DefaultValue;
        }

        public bool TryGetValue<T>(DynamicPropertySymbol<T> symbol, out T value)
        {
            if (_values.TryGetValue(symbol, out var stored))
            {
                value = (T)stored;
                return true;
            }
            value = default;
            return false;
        }

        /// <summary>The stored value (boxed) or the symbol's default.</summary>
        public object GetValueObject(DynamicPropertySymbol symbol)
        {
            return _values.TryGetValue(symbol, out var value) ? value : symbol.DefaultValueObject;
        }

        public void SetValue<T>(DynamicPropertySymbol<T> symbol, T value) => SetValueObject(symbol, value);

        /// <summary>Stores a boxed value of the symbol's type.</summary>
        public virtual void SetValueObject(DynamicPropertySymbol symbol, object value)
        {
            if (value != null && !symbol.ValueType.IsInstanceOfType(value))
            {
                throw new ArgumentException($"A {value.GetType()} is not a value of symbol {symbol.Name} ({symbol.ValueType}).", nameof(value));
            }
            var old = GetValueObject(symbol);
            _values[symbol] = value;
            if (!symbol.ValuesEqual(old, value))
            {
                RecordChange(new ValueChange(this, symbol, old, value));
            }
        }

        protected void RecordChange(ValueChange change)
        {
            _valueChanges.Add(change);
            (Curator)?.OnValueChanged(change);
        }

        /// <summary>Adds a subprocess (it is moved when it already has a parent).</summary>
        public virtual void AddSubprocess(IProcess child)
        {
            if (child == null)
            {
                throw new ArgumentNullException(nameof(child));
            }
            var element = AsElement(child);
            if (element.SelfAndDescendantContent.Contains(this))
            {
                throw new InvalidOperationException($"{child.Name} cannot be added under itself.");
            }
            (element.Parent as SystemModelProcess)?.RemoveChild(element);
            element.Parent = this;
            _subprocesses.Add(element);
        }

        /// <summary>Removes a subprocess; false when it is not a child of this process.</summary>
        public virtual bool RemoveSubprocess(IProcess child)
        {
            return child is SystemModelProcess element && element.Parent == this && RemoveChild(element);
        }

        /// <summary>Sets the internals process (its parent becomes this process).</summary>
        public virtual void SetInternals(IProcess internals)
        {
            var element = internals == null ? null : AsElement(internals);
            if (element != null)
            {
                (element.Parent as SystemModelProcess)?.RemoveChild(element);
                element.Parent = this;
            }
            if (Internals is SystemModelProcess old && old != element)
            {
                old.Parent = null;
            }
            Internals = element;
        }

        public IProcess GetInternalsIfDefined() => Internals ?? this;

        public IEnumerable<T> QueryService<T>() where T : class
        {
            var registry = Curator?.Services ?? ProcessServiceRegistry.Default;
            return registry.GetServices<T>(this);
        }

        /// <summary>
        /// A deep copy: kind, name, stored values, subprocesses and internals (the copy has no parent and records no changes).
        /// </summary>
        public virtual SystemModelProcess Copy()
        {
            var copy = CreateCopy();
            foreach (var pair in _values)
            {
                copy._values[pair.Key] = pair.Value;
            }
            foreach (var child in _subprocesses)
            {
                copy.AddSubprocess(AsElement(child).Copy());
            }
            if (Internals != null)
            {
                copy.SetInternals(AsElement(Internals).Copy());
            }
            return copy;
        }

        /// <summary>Creates the empty copy that <see cref="Copy"/> fills; derived classes create their own type.</summary>
        protected virtual SystemModelProcess CreateCopy() => new SystemModelProcess(Kind, Name);

        public override string ToString() => $"{Name} ({Kind.LocalName})";

        private bool RemoveChild(SystemModelProcess element)
        {
            if (Internals == element)
            {
                Internals = null;
                element.Parent = null;
                return true;
            }
            if (_subprocesses.Remove(element))
            {
                element.Parent = null;
                return true;
            }
            return false;
        }

        private static SystemModelProcess AsElement(IProcess process)
        {
            return process as SystemModelProcess
                ?? throw new ArgumentException($"{process.Name} is not a content element of this model.", nameof(process));
        }
    }

    /// <summary>
    /// The document that content belongs to: its roots, the composition host, the service registry,
    /// the discovered hardware and every value change of its content.
    /// </summary>
    public class ContentCurator : ICurator
    {
        /// <summary>The catalog content is made from (set by the host).</summary>
        public ICatalog Catalog { get; set; }

        /// <summary>The kind name of a kind class.</summary>
        public KindName GetKind<TKind>() => KindRegistry.GetName(typeof(TKind));

        private readonly List<IProcess> _roots = new List<IProcess>();
        private readonly List<ValueChange> _valueChanges = new List<ValueChange>();

        public ContentCurator(ICompositionHost host = null, ProcessServiceRegistry services = null)
        {
            Host = host;
            Services = services ?? ProcessServiceRegistry.Default;
        }

        public ICompositionHost Host { get; set; }

        public ProcessServiceRegistry Services { get; }

        /// <summary>What the document is (a system design, a system diagram...); null when not set.</summary>
        public Definition Definition { get; set; }

        /// <summary>The root processes of the document.</summary>
        public IReadOnlyList<IProcess> Roots => _roots;

        /// <summary>The hardware found by discovery (separate from the document's content).</summary>
        public List<ISystemModelContent> DiscoveryContent { get; } = new List<ISystemModelContent>();

        /// <summary>Every value change of the document's content, oldest first.</summary>
        public IReadOnlyList<ValueChange> ValueChanges => _valueChanges;

        public virtual void AddRoot(SystemModelProcess root)
        {
            root.Curator = this;
            _roots.Add(root);
        }

        protected internal virtual void OnValueChanged(ValueChange change)
        {
            _valueChanges.Add(change);
        }
    }

    /// <summary>
    /// Services per kind: a service registered for a kind is found by content of that kind or of a kind derived from it.
    /// </summary>
    public class ProcessServiceRegistry
    {
        /// <summary>The registry used by content that has no curator.</summary>
        public static ProcessServiceRegistry Default { get; } = new ProcessServiceRegistry();

        private readonly List<(Type ServiceType, Type KindType, Func<IProcess, object> Factory)> _registrations = new List<(Type, Type, Func<IProcess, object>)>();

        /// <summary>Registers a service for content of a kind (and its derived kinds).</summary>
        public void Register(Type serviceType, Type kindType, Func<IProcess, object> factory)
        {
            lock (_registrations)
            {
                _registrations.Add((serviceType, kindType, factory));
            }
        }

        /// <summary>Registers one service instance for content of a kind (and its derived kinds).</summary>
        public void Register<TService, TKind>(TService service) where TService : class
        {
            Register(typeof(TService), typeof(TKind), p => service);
        }

        /// <summary>The services of type <typeparamref name="T"/> for the process's kind or base kinds, most derived kind first.</summary>
        public IEnumerable<T> GetServices<T>(IProcess process) where T : class
        {
            List<(Type ServiceType, Type KindType, Func<IProcess, object> Factory)> matches;
            lock (_registrations)
            {
                matches = _registrations
                    .Where(r => typeof(T).IsAssignableFrom(r.ServiceType) && KindRegistry.IsKindOf(process.Kind, r.KindType))
                    .ToList();
            }
            return matches
                .OrderByDescending(r => Depth(r.KindType))
                .Select(r => r.Factory(process) as T)
                .Where(s => s != null)
                .ToList();
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType)
            {
                depth++;
            }
            return depth;
        }
    }

    /// <summary>Queries over content.</summary>
    public static class ContentExtensions
    {
        /// <summary>The content of kind <typeparamref name="TKind"/> (or a derived kind).</summary>
        public static IEnumerable<ISystemModelContent> OfKind<TKind>(this IEnumerable<ISystemModelContent> content)
        {
            return content.Where(c => c != null && c.IsKind<TKind>());
        }

        /// <summary>The processes of kind <typeparamref name="TKind"/> (or a derived kind).</summary>
        public static IEnumerable<IProcess> OfKind<TKind>(this IEnumerable<IProcess> processes)
        {
            return processes.Where(p => p != null && p.IsKind<TKind>());
        }

        /// <summary>The stored value or the symbol's own default.</summary>
        public static T GetValueOrProvidedSymbolDefault<T>(this ISystemModelContent content, DynamicPropertySymbol<T> symbol)
        {
            return content.TryGetValue(symbol, out var value) ? value : symbol.DefaultValue;
        }
    }

    /// <summary>Names of catalog items in the host's system model namespace.</summary>
    public static class CatalogItemSymbol
    {
        /// <summary>XML namespace of the host's system model catalog items.</summary>
        public const string SystemModelNamespace = "http://host.example/SystemModel";

        /// <summary>The catalog item name <paramref name="localName"/> in the host's system model namespace.</summary>
        public static XName GetSystemModelRes(string localName) => XName.Get(localName, SystemModelNamespace);
    }

    /// <summary>Checks a proposed new name of a process.</summary>
    public interface IValidateNameService
    {
        bool ValidateName(string requestedNewName, IProcess process, out string errorMessage);
    }

    /// <summary>Renames a process directly (references to the old name are left as they are).</summary>
    public class AliasNameSetter
    {
        public AliasNameSetter(IProcess process)
        {
            Process = process;
        }

        public IProcess Process { get; }

        public virtual void RenameWithoutRefactor(string newName)
        {
            var element = Process as SystemModelProcess
                ?? throw new InvalidOperationException($"{Process.Name} cannot be renamed.");
            element.Name = newName;
        }
    }

    /// <summary>Who may see a catalog item.</summary>
    public enum CatalogAccessModifier
    {
        Public = 0,
        Internal,
        Private,
        AddInOnly,
        AccessOnly,
        TargetAssemblyFriendOnly,
        Special,
        Legacy,
        FrameworkPrivate,
        Unlisted,
        Static,
        Protected,
        Obsolete,
        NotVisible,
        InternalUse,
        Hidden,
    }

    /// <summary>A catalog item: builds its entry with the builder it is given.</summary>
    public interface ICatalogItemExport
    {
        void Build(ICatalogItemBuilder builder);
    }

    /// <summary>A catalog item whose root is of kind <typeparamref name="TKind"/>.</summary>
    public interface ICatalogItemExport<TKind> : ICatalogItemExport
    {
    }

    /// <summary>
    /// Extra catalog metadata (display info) for a catalog item: the class carries the metadata in its attributes.
    /// </summary>
    public interface ICatalogMetadataAddendum
    {
    }

    /// <summary>Extra catalog metadata for the catalog item class <typeparamref name="TCatalogItem"/>.</summary>
    public interface ICatalogMetadataAddendum<TCatalogItem> : ICatalogMetadataAddendum
    {
    }

    /// <summary>
    /// Exports a catalog metadata addendum; the metadata attributes on the same class (palette, icons,
    /// help) become the export's metadata.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class AddMetadataToCatalogAttribute : ExportAttribute
    {
        public AddMetadataToCatalogAttribute(Type addendumType)
            : base(typeof(ICatalogMetadataAddendum))
        {
            AddendumType = addendumType;
        }

        public Type AddendumType { get; }

        /// <summary>The catalog item class the addendum is for (the argument of its <see cref="ICatalogMetadataAddendum{T}"/>), or null.</summary>
        public Type CatalogItemType => GetCatalogItemType(AddendumType);

        /// <summary>The catalog item class named by the <see cref="ICatalogMetadataAddendum{T}"/> that <paramref name="addendumType"/> implements, or null.</summary>
        public static Type GetCatalogItemType(Type addendumType)
        {
            return addendumType?.GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICatalogMetadataAddendum<>))
                ?.GetGenericArguments()[0];
        }
    }

    /// <summary>A keyword that names a kind of model definition; equal when the text is equal.</summary>
    public readonly struct BindingKeyword : IEquatable<BindingKeyword>
    {
        public BindingKeyword(string keyword)
        {
            Keyword = keyword ?? string.Empty;
        }

        public string Keyword { get; }

        /// <summary>A keyword from its text (also used in casts; text joined to a keyword compares as a keyword again).</summary>
        public static implicit operator BindingKeyword(string keyword) => new BindingKeyword(keyword);

        public bool Equals(BindingKeyword other) => string.Equals(Keyword ?? string.Empty, other.Keyword ?? string.Empty, StringComparison.Ordinal);

        public override bool Equals(object obj) => obj is BindingKeyword other && Equals(other);

        public override int GetHashCode() => (Keyword ?? string.Empty).GetHashCode();

        public override string ToString() => Keyword ?? string.Empty;

        public static bool operator ==(BindingKeyword left, BindingKeyword right) => left.Equals(right);

        public static bool operator !=(BindingKeyword left, BindingKeyword right) => !left.Equals(right);
    }

    /// <summary>The definition of a document: what kind of model it is, and the envoy that references it.</summary>
    public class Definition
    {
        public Definition(BindingKeyword modelDefinitionType)
        {
            ModelDefinitionType = modelDefinitionType;
            ReferencingEnvoy = new Envoys.Envoy(this);
        }

        /// <summary>The kind of model the document holds (for example a system design or a system diagram).</summary>
        public BindingKeyword ModelDefinitionType { get; }

        /// <summary>The envoy (project item) that references this definition.</summary>
        public Envoys.Envoy ReferencingEnvoy { get; }
    }

    /// <summary>An element of a document's model.</summary>
    public abstract class Element
    {
        /// <summary>The definition of the document the element belongs to (null when it is in none).</summary>
        public abstract Definition Definition { get; }

        /// <summary>Services of the element (the envoy of its document).</summary>
        public ElementServices ElementServices => new ElementServices(this);
    }

    public class ElementServices
    {
        public ElementServices(Element element)
        {
            Element = element;
        }

        public Element Element { get; }

        /// <summary>The envoy that references the element's document, or null when the element is in no document.</summary>
        public Envoys.Envoy ReferencingEnvoy => Element.Definition?.ReferencingEnvoy;
    }

    /// <summary>The host's component model (the set of documents and their definitions).</summary>
    public interface IComponentModel
    {
    }

    /// <summary>Receives the errors and warnings that checkers find on processes.</summary>
    public interface IErrorReporter
    {
        void SetErrorOnResource(IProcess process, CommonModel.MessageDescriptor message);

        void SetWarningOnResource(IProcess process, CommonModel.MessageDescriptor message);
    }

    /// <summary>How serious a reported message is.</summary>
    public enum MessageSeverity
    {
        Error,
        Warning,
    }

    /// <summary>A message reported on a process.</summary>
    public class ReportedMessage
    {
        public ReportedMessage(IProcess process, CommonModel.MessageDescriptor message, MessageSeverity severity)
        {
            Process = process;
            Message = message;
            Severity = severity;
        }

        public IProcess Process { get; }

        public CommonModel.MessageDescriptor Message { get; }

        public MessageSeverity Severity { get; }

        public override string ToString() => $"{Severity} on {Process?.Name}: {Message}";
    }

    /// <summary>An error reporter that records every message it is given, in order.</summary>
    public class ErrorReporter : IErrorReporter
    {
        private readonly List<ReportedMessage> _messages = new List<ReportedMessage>();

        public IReadOnlyList<ReportedMessage> Messages => _messages;

        public void SetErrorOnResource(IProcess process, CommonModel.MessageDescriptor message)
        {
            _messages.Add(new ReportedMessage(process, message, MessageSeverity.Error));
        }

        public void SetWarningOnResource(IProcess process, CommonModel.MessageDescriptor message)
        {
            _messages.Add(new ReportedMessage(process, message, MessageSeverity.Warning));
        }
    }

    /// <summary>Checks processes for errors; the host registers detectors per kind and runs them on content.</summary>
    public abstract class ErrorDetector
    {
        /// <summary>Checks <paramref name="process"/> and reports what is found to <paramref name="reporter"/>.</summary>
        public void Check(IProcess process, IErrorReporter reporter)
        {
            CheckCore(process, reporter);
        }

        protected abstract void CheckCore(IProcess process, IErrorReporter reporter);
    }

    public static class ContentValueExtensions
    {
        /// <summary>True when the content's value of <paramref name="symbol"/> (stored, else the symbol's default) is true.</summary>
        public static bool CheckValueIsTrue(this ISystemModelContent content, DynamicPropertySymbol<bool> symbol)
        {
            return content != null && content.GetValue(symbol);
        }

        /// <summary>True when the content's value of <paramref name="symbol"/> (stored, else the symbol's default) passes <paramref name="predicate"/>.</summary>
        public static bool CheckValue<T>(this ISystemModelContent content, DynamicPropertySymbol<T> symbol, Func<T, bool> predicate)
        {
            return content != null && predicate(content.GetValue(symbol));
        }
    }

    public static class EnumerableHelper
    {
        /// <summary>The sequence followed by <paramref name="item"/> (a null sequence counts as empty).</summary>
        public static IEnumerable<T> Append<T>(IEnumerable<T> source, T item)
        {
            return (source ?? Enumerable.Empty<T>()).Append(item);
        }

        /// <summary>Pairs the items of two sequences in order (as long as the shorter one).</summary>
        public static IEnumerable<KeyValuePair<TKey, TValue>> Zip<TKey, TValue>(IEnumerable<TKey> keys, IEnumerable<TValue> values)
        {
            return keys.Zip(values, (key, value) => new KeyValuePair<TKey, TValue>(key, value));
        }
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ExportItemToCatalogAttribute : ExportAttribute
    {
        public ExportItemToCatalogAttribute(Type itemType)
            : base(typeof(ICatalogItemExport))
        {
            ItemType = itemType;
        }

        /// <summary>The catalog item class.</summary>
        public Type ItemType { get; }

        public CatalogAccessModifier AccessModifier { get; set; }
    }

    /// <summary>What a catalog item's Build is given to create its content.</summary>
    public interface ICatalogItemBuilder
    {
        /// <summary>Stores a value on content of the item being built.</summary>
        void SetValue<T>(ISystemModelContent target, DynamicPropertySymbol<T> symbol, T value);

        /// <summary>Gets a high-level helper (module, device, accessory, chassis, connector).</summary>
        T GetHighLevelHelper<T>() where T : class;

        /// <summary>A copy of a built catalog item; InvalidOperationException when the catalog has no such item.</summary>
        object InstantiateCatalogItem(XName catalogItemName);

        /// <summary>
        /// A copy of a built catalog item named <paramref name="catalogItemName"/> ("{namespace}local"), renamed <paramref name="processName"/>;
        /// InvalidOperationException when the catalog has no such item.
        /// </summary>
        object InstantiateCatalogItem(string catalogItemName, string processName);

        /// <summary>Adds <paramref name="child"/> under <paramref name="parent"/>.</summary>
        void AddSubprocess(IProcess parent, IProcess child);

        /// <summary>Creates a subprocess of kind <typeparamref name="TKind"/> under <paramref name="parent"/>.</summary>
        IProcess CreateSubprocess<TKind>(IProcess parent, string name);
    }

    /// <summary>
    /// The catalog: each catalog item class is known by its static <c>Name</c> (an XName); its entry is built
    /// once, on first use, and instantiating an item copies that entry.
    /// </summary>
    public class ProcessCatalog
    {
        private readonly Dictionary<XName, ICatalogItemExport> _exports = new Dictionary<XName, ICatalogItemExport>();
        private readonly Dictionary<XName, SystemModelProcess> _built = new Dictionary<XName, SystemModelProcess>();
        private readonly HashSet<XName> _building = new HashSet<XName>();
        private readonly Dictionary<XName, Exception> _failures = new Dictionary<XName, Exception>();

        /// <summary>Names of the known catalog items.</summary>
        public IEnumerable<XName> ItemNames => _exports.Keys;

        /// <summary>The built entries so far.</summary>
        public IReadOnlyDictionary<XName, SystemModelProcess> BuiltItems => _built;

        /// <summary>Items whose Build threw, with the exception.</summary>
        public IReadOnlyDictionary<XName, Exception> Failures => _failures;

        /// <summary>Registers an item instance (for example one composed by MEF) under a name.</summary>
        public void RegisterItem(XName name, ICatalogItemExport export)
        {
            _exports[name] = export;
            KindRegistry.RegisterAssembly(export.GetType().Assembly);
        }

        /// <summary>The entry of a catalog item, built on first use; InvalidOperationException for an unknown item.</summary>
        public SystemModelProcess GetItem(XName name)
        {
            if (_built.TryGetValue(name, out var built))
            {
                return built;
            }
            if (_failures.TryGetValue(name, out var failure))
            {
                throw new InvalidOperationException($"Catalog item {name} failed to build.", failure);
            }
            if (!_exports.TryGetValue(name, out var export))
            {
                throw new InvalidOperationException($"The catalog has no item {name}.");
            }
            if (!_building.Add(name))
            {
                throw new InvalidOperationException($"Catalog item {name} instantiates itself while it is built.");
            }
            try
            {
                var builder = new CatalogItemBuilder(this, name);
                export.Build(builder);
                var root = builder.Root
                    ?? throw new InvalidOperationException($"Catalog item {name} created no root.");
                _built[name] = root;
                return root;
            }
            catch (Exception e)
            {
                _failures[name] = e;
                throw;
            }
            finally
            {
                _building.Remove(name);
            }
        }

        /// <summary>Tries to build an item; false (and the exception in <see cref="Failures"/>) when its Build throws.</summary>
        public bool TryBuild(XName name, out SystemModelProcess root)
        {
            try
            {
                root = GetItem(name);
                return true;
            }
            catch (Exception e)
            {
                _failures[name] = e;
                root = null;
                return false;
            }
        }

        /// <summary>Builds every known item; returns how many were built.</summary>
        public int BuildAll()
        {
            int count = 0;
            foreach (var name in ItemNames.ToList())
            {
                if (TryBuild(name, out _))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>A copy of an item's entry; InvalidOperationException for an unknown item.</summary>
        public SystemModelProcess Instantiate(XName name) => GetItem(name).Copy();

        /// <summary>The static <c>Name</c> (XName) of a catalog item class.</summary>
        public static XName GetItemName(Type itemType)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            var field = itemType.GetField("Name", flags);
            if (field != null && field.FieldType == typeof(XName))
            {
                return (XName)field.GetValue(null);
            }
            var property = itemType.GetProperty("Name", flags);
            if (property != null && property.PropertyType == typeof(XName))
            {
                return (XName)property.GetValue(null);
            }
            throw new ArgumentException($"Catalog item class {itemType} declares no static XName Name.", nameof(itemType));
        }
    }
}

// ---------------------------------------------------------------- catalog access, curator and per-kind service builders
namespace NationalInstruments.SourceModel
{
    /// <summary>The catalog as services see it: item names, export metadata and new content of an item.</summary>
    public interface ICatalog
    {
        IEnumerable<XName> ItemNames { get; }

        /// <summary>The item's export metadata, or null for an item the catalog does not have.</summary>
        NationalInstruments.Hosting.CatalogItemMetadata GetMetadata(XName catalogItemName);

        /// <summary>The export metadata of the items whose root is of one of the kinds (or a kind derived from one).</summary>
        IEnumerable<KeyValuePair<XName, NationalInstruments.Hosting.CatalogItemMetadata>> GetMetadata(IEnumerable<KindName> kinds);

        /// <summary>New content of the item (a copy of its built entry); InvalidOperationException when the catalog cannot give it.</summary>
        SystemModelProcess Instantiate(XName catalogItemName);
    }

    /// <summary>The document's curator as services see it: its catalog and kinds.</summary>
    public interface ICurator
    {
        ICatalog Catalog { get; }

        KindName GetKind<TKind>();
    }

    /// <summary>Registers services per kind.</summary>
    public interface IKindServiceBuilderHelper
    {
        /// <summary>Registers <paramref name="service"/> (which must be a <typeparamref name="TService"/>) for content of kind <typeparamref name="TKind"/> and derived kinds.</summary>
        void RegisterService<TService, TKind>(object service) where TService : class;
    }

    /// <summary>What a process service builder registers its services through.</summary>
    public interface IProcessServiceBuilderHelper : IKindServiceBuilderHelper
    {
    }

    /// <summary>Registers per-kind services (exported with <see cref="ProcessServiceBuilderAttribute"/>; the host runs each once).</summary>
    public interface IProcessServiceBuilder
    {
        void Build(IProcessServiceBuilderHelper helper);
    }

    /// <summary>Exports a process service builder for the given model namespaces.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ProcessServiceBuilderAttribute : ExportAttribute
    {
        public ProcessServiceBuilderAttribute(params string[] namespaces)
            : base(typeof(IProcessServiceBuilder))
        {
            Namespaces = namespaces ?? Array.Empty<string>();
        }

        public string[] Namespaces { get; }
    }

    /// <summary>A service builder helper over a <see cref="ProcessServiceRegistry"/>.</summary>
    public class ProcessServiceBuilderHelper : IProcessServiceBuilderHelper
    {
        public ProcessServiceBuilderHelper(ProcessServiceRegistry registry)
        {
            Registry = registry ?? throw new ArgumentNullException(nameof(registry));
        }

        public ProcessServiceRegistry Registry { get; }

        public void RegisterService<TService, TKind>(object service) where TService : class
        {
            var typed = service as TService
                ?? throw new ArgumentException($"{service?.GetType().Name ?? "null"} is not a {typeof(TService).Name}.", nameof(service));
            Registry.Register<TService, TKind>(typed);
        }
    }
}
