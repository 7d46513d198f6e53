// Stand-in for the hardware driver's system API: property bags of driver attributes (tags and typed
// values). The real driver is not here; these bags hold their values in memory, and the stand-in
// hardware managers (NationalInstruments.SystemManagement) fill them from a file the user writes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NationalInstruments.SystemModel;

namespace NationalInstruments.SystemApi
{
    /// <summary>
    /// A driver attribute. Indexed attributes (names ending in 0, and the sync lists) start a run:
    /// element i is the tag plus i, so each tag leaves room for 255 elements.
    /// </summary>
    public enum AttributeTag
    {
        [AttributeValueType(typeof(uint), NamesFrom = typeof(AttrBusType))] ConnectsToBusType = 0x0100,
        [AttributeValueType(typeof(string))] ConnectsToSyncNames = 0x0200,
        [AttributeValueType(typeof(uint))] ConnectsToSyncTypes = 0x0300,
        [AttributeValueType(typeof(string))] DriverItemName0 = 0x0400,
        [AttributeValueType(typeof(string))] DriverProgName0 = 0x0500,
        [AttributeValueType(typeof(Guid))] DriverUniqueID0 = 0x0600,
        [AttributeValueType(typeof(string))] DriverUserAlias0 = 0x0700,
        [AttributeValueType(typeof(bool))] IsPresentStatus = 0x0800,
        [AttributeValueType(typeof(int))] ModelNumber = 0x0900,
        [AttributeValueType(typeof(uint))] NumSyncConnections = 0x0A00,
        [AttributeValueType(typeof(uint))] NumSyncLines = 0x0B00,
        [AttributeValueType(typeof(int))] NumberOfDrivers = 0x0C00,
        [AttributeValueType(typeof(uint))] PhysElementLedCount = 0x0D00,
        [AttributeValueType(typeof(string))] PhysElementLedName0 = 0x0E00,
        [AttributeValueType(typeof(uint))] PhysElementLedState0 = 0x0F00,
        [AttributeValueType(typeof(string))] ProvidesSyncName = 0x1000,
        [AttributeValueType(typeof(string))] SerialNumber = 0x1100,
        [AttributeValueType(typeof(bool))] SimulatedVirtual = 0x1200,
        [AttributeValueType(typeof(int))] SlotNumber = 0x1300,
        [AttributeValueType(typeof(uint))] StaticSyncReservations = 0x1400,
        [AttributeValueType(typeof(string))] SystemDeviceClass = 0x1500,
        [AttributeValueType(typeof(string))] SystemUserComment = 0x1600,
        [AttributeValueType(typeof(string))] TcpAddrIP0 = 0x1700,
        [AttributeValueType(typeof(string))] TcpDefaultPrimaryMAC = 0x1800,
        [AttributeValueType(typeof(int))] TcpNumberOfAddr = 0x1900,
        [AttributeValueType(typeof(string))] TcpPrimaryHostname = 0x1A00,
        [AttributeValueType(typeof(int))] VendorNumber = 0x1B00,
    }

    /// <summary>The type of an attribute's values (and, for numbers, an enum whose member names may stand for them).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class AttributeValueTypeAttribute : Attribute
    {
        public AttributeValueTypeAttribute(Type valueType)
        {
            ValueType = valueType;
        }

        public Type ValueType { get; }

        public Type NamesFrom { get; set; }
    }

    /// <summary>Names and value types of every attribute tag: the members of <see cref="AttributeTag"/> and the tag constants of driver tag classes.</summary>
    public static class AttributeTags
    {
        private const int RunLength = 0x100;
        private static readonly Lazy<Dictionary<AttributeTag, (string Name, AttributeValueTypeAttribute Type)>> _tags =
            new Lazy<Dictionary<AttributeTag, (string, AttributeValueTypeAttribute)>>(Collect);

        /// <summary>The tag's name; an element of an indexed run reads "Base+i".</summary>
        public static string GetName(AttributeTag tag)
        {
            if (_tags.Value.TryGetValue(tag, out var known))
            {
                return known.Name;
            }
            var baseTag = (AttributeTag)((int)tag - ((int)tag % RunLength));
            return _tags.Value.TryGetValue(baseTag, out var run)
                ? $"{run.Name}+{(int)tag - (int)baseTag}"
                : ((int)tag).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Reads "Name" or "Name+i" (i: the element of an indexed run).</summary>
        public static bool TryParse(string text, out AttributeTag tag)
        {
            tag = default;
            var parts = text.Split('+');
            int index = 0;
            if (parts.Length > 2 || (parts.Length == 2 && !int.TryParse(parts[1].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out index)) || index >= RunLength)
            {
                return false;
            }
            var name = parts[0].Trim();
            foreach (var pair in _tags.Value)
            {
                if (pair.Value.Name == name)
                {
                    tag = pair.Key + index;
                    return true;
                }
            }
            return false;
        }

        /// <summary>The value type of the tag (of its run for an element), or null when the tag is unknown.</summary>
        public static AttributeValueTypeAttribute GetValueType(AttributeTag tag)
        {
            var baseTag = (AttributeTag)((int)tag - ((int)tag % RunLength));
            return _tags.Value.TryGetValue(tag, out var known) ? known.Type
                : _tags.Value.TryGetValue(baseTag, out var run) ? run.Type : null;
        }

        /// <summary>Converts text to a value of the tag's type ("text" in quotes stays text; an enum member name stands for its number).</summary>
        public static SysProperty ParseValue(AttributeTag tag, string text)
        {
            text = text.Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
            {
                return new SysProperty(text.Substring(1, text.Length - 2));
            }
            var type = GetValueType(tag);
            if (type == null)
            {
                throw new FormatException($"Unknown attribute {GetName(tag)}.");
            }
            if (type.ValueType == typeof(string))
            {
                return new SysProperty(text);
            }
            if (type.ValueType == typeof(Guid))
            {
                return new SysProperty(Guid.Parse(text));
            }
            if (type.NamesFrom != null && Enum.TryParse(type.NamesFrom, text, false, out var member))
            {
                return new SysProperty(Convert.ChangeType(member, type.ValueType, CultureInfo.InvariantCulture));
            }
            return new SysProperty(Convert.ChangeType(text, type.ValueType, CultureInfo.InvariantCulture));
        }

        private static Dictionary<AttributeTag, (string, AttributeValueTypeAttribute)> Collect()
        {
            var tags = new Dictionary<AttributeTag, (string, AttributeValueTypeAttribute)>();
            foreach (var field in typeof(AttributeTag).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                tags[(AttributeTag)field.GetValue(null)] = (field.Name, field.GetCustomAttribute<AttributeValueTypeAttribute>());
            }
            Type[] types;
            try
            {
                types = typeof(AttributeTag).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            var holders = types.Where(t => t.IsAbstract && t.IsSealed && t.Name.EndsWith("Tags", StringComparison.Ordinal));
            foreach (var field in holders.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => f.FieldType == typeof(AttributeTag)))
            {
                var tag = (AttributeTag)field.GetValue(null);
                if (tags.ContainsKey(tag))
                {
                    throw new InvalidOperationException($"{field.DeclaringType.Name}.{field.Name} repeats the id of {tags[tag].Item1}.");
                }
                tags[tag] = (field.Name, field.GetCustomAttribute<AttributeValueTypeAttribute>());
            }
            return tags;
        }
    }

    /// <summary>The bus a device connects to (the value of <see cref="AttributeTag.ConnectsToBusType"/>).</summary>
    public enum AttrBusType : uint
    {
        Unknown = 0,
        Pci = 1,
        Network = 2,
        CompactDAQChassis = 3,
        CompactDaq = 4,
        DaqChassis = 5,
        CompactRio = 6,
        NotApplicable = 7,
    }

    /// <summary>A service a system offers.</summary>
    public enum ServiceType
    {
        None = 0,
        IpNetworkPort,
    }

    /// <summary>
    /// One attribute value. Values keep their type: two properties are equal when their values are equal
    /// and of the same type (a uint 7000 is not an int 7000). Explicit casts to a number convert between number types.
    /// </summary>
    public sealed class SysProperty : IEquatable<SysProperty>
    {
        public SysProperty(object value)
        {
            Value = value;
        }

        public object Value { get; }

        public static implicit operator SysProperty(string value) => new SysProperty(value);

        public static implicit operator SysProperty(int value) => new SysProperty(value);

        public static implicit operator SysProperty(uint value) => new SysProperty(value);

        public static implicit operator SysProperty(double value) => new SysProperty(value);

        public static implicit operator SysProperty(bool value) => new SysProperty(value);

        public static implicit operator SysProperty(Guid value) => new SysProperty(value);

        public static explicit operator string(SysProperty property) => property?.Value as string ?? Convert.ToString(property?.Value, CultureInfo.InvariantCulture);

        public static explicit operator int(SysProperty property) => Convert.ToInt32(property.Value, CultureInfo.InvariantCulture);

        public static explicit operator uint(SysProperty property) => Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);

        public static explicit operator double(SysProperty property) => Convert.ToDouble(property.Value, CultureInfo.InvariantCulture);

        public static explicit operator bool(SysProperty property) => Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture);

        public static explicit operator Guid(SysProperty property) => (Guid)property.Value;

        public static bool operator ==(SysProperty left, SysProperty right) => Equals(left?.Value, right?.Value);

        public static bool operator !=(SysProperty left, SysProperty right) => !(left == right);

        public bool Equals(SysProperty other) => other is not null && Equals(Value, other.Value);

        /// <summary>Equal to another property with an equal value, or to a plain value equal to this one's.</summary>
        public override bool Equals(object obj) => obj is SysProperty other ? Equals(other) : Equals(Value, obj);

        public override int GetHashCode() => Value?.GetHashCode() ?? 0;

        public override string ToString() => Convert.ToString(Value, CultureInfo.InvariantCulture);
    }

    /// <summary>A property bag: the driver attributes of one resource.</summary>
    public interface IReadOnlyPropertyBag
    {
        /// <summary>The resource's identifier.</summary>
        Guid Id { get; }

        /// <summary>The resource's unique name in its discovery address (empty when it has none).</summary>
        string UniqueName { get; }

        /// <summary>The identifier of the resource this one is linked under (Guid.Empty: none).</summary>
        Guid LinkParentId { get; }

        IEnumerable<AttributeTag> Tags { get; }

        /// <summary>The value; KeyNotFoundException when the bag has none.</summary>
        SysProperty this[AttributeTag tag] { get; }

        SysProperty GetProperty(AttributeTag tag);

        SysProperty GetPropertyOrDefault(AttributeTag tag, SysProperty defaultValue);

        bool ContainsProperty(AttributeTag tag);

        bool HasService(ServiceType service);
    }

    /// <summary>A writable property bag; it records which attributes were marked as changed.</summary>
    public class PropertyBag : IReadOnlyPropertyBag
    {
        private readonly Dictionary<AttributeTag, SysProperty> _properties = new Dictionary<AttributeTag, SysProperty>();
        private readonly HashSet<AttributeTag> _changed = new HashSet<AttributeTag>();
        private readonly HashSet<ServiceType> _services = new HashSet<ServiceType>();

        public PropertyBag(Guid id, string uniqueName = "")
        {
            Id = id;
            UniqueName = uniqueName ?? string.Empty;
        }

        public Guid Id { get; }

        public string UniqueName { get; set; }

        public Guid LinkParentId { get; set; }

        public IEnumerable<AttributeTag> Tags => _properties.Keys.OrderBy(t => t).ToList();

        /// <summary>The attributes set with markAsChanged since <see cref="ClearChanges"/>.</summary>
        public IReadOnlyCollection<AttributeTag> ChangedTags => _changed;

        public SysProperty this[AttributeTag tag] => _properties.TryGetValue(tag, out var value)
            ? value
            : throw new KeyNotFoundException($"The bag {Describe()} has no {AttributeTags.GetName(tag)}.");

        public SysProperty GetProperty(AttributeTag tag) => this[tag];

        public SysProperty GetPropertyOrDefault(AttributeTag tag, SysProperty defaultValue) =>
            _properties.TryGetValue(tag, out var value) ? value : defaultValue;

        public bool ContainsProperty(AttributeTag tag) => _properties.ContainsKey(tag);

        public bool HasService(ServiceType service) => _services.Contains(service);

        public void AddService(ServiceType service) => _services.Add(service);

        /// <summary>Sets a value and marks it as changed.</summary>
        public void SetProperty(AttributeTag tag, SysProperty value) => SetProperty(tag, value, true);

        public void SetProperty(AttributeTag tag, SysProperty value, bool markAsChanged)
        {
            _properties[tag] = value ?? throw new ArgumentNullException(nameof(value));
            if (markAsChanged)
            {
                _changed.Add(tag);
            }
        }

        public bool RemoveProperty(AttributeTag tag)
        {
            _changed.Remove(tag);
            return _properties.Remove(tag);
        }

        public void ClearChanges() => _changed.Clear();

        /// <summary>The values as they are now (tag to value).</summary>
        public IReadOnlyDictionary<AttributeTag, SysProperty> Snapshot() => new Dictionary<AttributeTag, SysProperty>(_properties);

        public override string ToString() => Describe();

        private string Describe() => string.IsNullOrEmpty(UniqueName) ? Id.ToString() : UniqueName;
    }

    /// <summary>Reads a bag's common attributes.</summary>
    public static class HardwareManagerUtilities
    {
        /// <summary>The resource identifier of the bag's resource.</summary>
        public static Guid GetResourceIdentifier(this IReadOnlyPropertyBag bag) => bag.Id;

        /// <summary>The bus the device connects to (Unknown when the bag does not say).</summary>
        public static AttrBusType GetConnectsToBusType(this IReadOnlyPropertyBag bag) =>
            (AttrBusType)(uint)bag.GetPropertyOrDefault(AttributeTag.ConnectsToBusType, (uint)AttrBusType.Unknown);

        /// <summary>The resource's unique name in its discovery address (empty when it has none).</summary>
        public static string GetDiscoveryAddressItemUniqueName(this IReadOnlyPropertyBag bag) => bag.UniqueName ?? string.Empty;

        /// <summary>
        /// The string values of an indexed run of expert (driver) attributes, one per expert: the tag plus 0 up to the
        /// number of drivers (NumberOfDrivers; when absent, as long as the run has values).
        /// </summary>
        public static IEnumerable<string> GetExpertIndexedStringValues(this IReadOnlyPropertyBag bag, AttributeTag tag0)
        {
            int count = bag.ContainsProperty(AttributeTag.NumberOfDrivers)
                ? (int)bag[AttributeTag.NumberOfDrivers]
                : Enumerable.Range(0, 0x100).TakeWhile(i => bag.ContainsProperty(tag0 + i)).Count();
            var values = new List<string>();
            for (int i = 0; i < count; i++)
            {
                values.Add(bag.ContainsProperty(tag0 + i) ? (string)bag[tag0 + i] : string.Empty);
            }
            return values;
        }

        /// <summary>The device's identity (bus type, vendor number, model number); null when the bag has no model number.</summary>
        public static HardwareIdentifier GetHardwareIdentifier(this IReadOnlyPropertyBag bag)
        {
            if (!bag.ContainsProperty(AttributeTag.ModelNumber))
            {
                return null;
            }
            return new HardwareIdentifier(
                (int)bag.GetPropertyOrDefault(AttributeTag.ConnectsToBusType, 0),
                (int)bag.GetPropertyOrDefault(AttributeTag.VendorNumber, 0),
                (int)bag[AttributeTag.ModelNumber]);
        }
    }

    /// <summary>A failure reported by the driver's system API.</summary>
    public class SysApiException : Exception
    {
        public SysApiException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
