// Stand-in for the host application: the system model (the host's hardware kinds, the common
// symbols, the catalog item builder with its high-level helpers and Build* extensions, and the
// catalog metadata attributes). The real host is not here; this builder creates the content in
// memory, so that every catalog item's Build can run and its result can be read.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.SystemModel
{
    // ---------------------------------------------------------------- kinds

    /// <summary>Hardware with its own identity (a device name or hardware alias).</summary>
    [ExportKind(typeof(DeviceKind), IsAbstract = true)]
    public class DeviceKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("Device", KindRegistry.HostKindNamespace);
    }

    /// <summary>A module: a device that plugs into a slot (of a chassis, a PC or a carrier).</summary>
    [ExportKind(typeof(ModuleKind), IsAbstract = true)]
    public class ModuleKind : DeviceKind
    {
        public static readonly new KindName Name = KindName.Get("Module", KindRegistry.HostKindNamespace);
    }

    /// <summary>A chassis: a device with slots for modules.</summary>
    [ExportKind(typeof(ChassisKind), IsAbstract = true)]
    public class ChassisKind : DeviceKind
    {
        public static readonly new KindName Name = KindName.Get("Chassis", KindRegistry.HostKindNamespace);
    }

    /// <summary>An accessory (terminal block, cable adapter) that attaches to an accessory slot.</summary>
    [ExportKind(typeof(AccessoryKind), IsAbstract = true)]
    public class AccessoryKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("Accessory", KindRegistry.HostKindNamespace);
    }

    /// <summary>A connector definition (a catalog item that describes how modules and slots mate).</summary>
    [ExportKind(typeof(ConnectorKind))]
    public class ConnectorKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("Connector", KindRegistry.HostKindNamespace);
    }

    /// <summary>A connector port on content: a module's plug, a slot's socket, a bus port.</summary>
    [ExportKind(typeof(ConnectorPortKind))]
    public class ConnectorPortKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("ConnectorPort", KindRegistry.HostKindNamespace);
    }

    /// <summary>A chassis slot (holds one module).</summary>
    [ExportKind(typeof(SlotKind))]
    public class SlotKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("Slot", KindRegistry.HostKindNamespace);
    }

    /// <summary>A slot on a device or module where an accessory attaches.</summary>
    [ExportKind(typeof(AccessorySlotKind))]
    public class AccessorySlotKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("AccessorySlot", KindRegistry.HostKindNamespace);
    }

    /// <summary>A system: the root of a system document, which holds the system's targets and hardware.</summary>
    [ExportKind(typeof(SystemKind))]
    public class SystemKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("System", KindRegistry.HostKindNamespace);
    }

    /// <summary>A target: something that runs code and can be locked (a controller).</summary>
    [ExportKind(typeof(TargetKind), IsAbstract = true)]
    public class TargetKind : Kind
    {
        public static readonly new KindName Name = KindName.Get("Target", KindRegistry.HostKindNamespace);
    }

    /// <summary>The network controller of a network chassis.</summary>
    [ExportKind(typeof(NetworkControllerKind))]
    public class NetworkControllerKind : TargetKind
    {
        public static readonly new KindName Name = KindName.Get("NetworkController", KindRegistry.HostKindNamespace);
    }

    // ---------------------------------------------------------------- symbols

    /// <summary>The host's common symbols of system model content.</summary>
    public static class Symbols
    {
        public const string SymbolsNamespace = "http://host.example/SystemModel/Symbols";

        private static readonly XNamespace _ns = SymbolsNamespace;

        /// <summary>The alias the user sees for the content.</summary>
        public static readonly DynamicPropertySymbol<string> AliasName = DynamicPropertySymbol
            .CreateBuilder<string>("AliasName", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>True for content that cannot be moved out of its parent.</summary>
        public static readonly DynamicPropertySymbol<bool> Immovable = DynamicPropertySymbol
            .CreateBuilder<bool>("Immovable", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>The label shown for the content.</summary>
        public static readonly DynamicPropertySymbol<string> LabelName = DynamicPropertySymbol
            .CreateBuilder<string>("LabelName", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The hardware model name.</summary>
        public static readonly DynamicPropertySymbol<string> ModelName = DynamicPropertySymbol
            .CreateBuilder<string>("ModelName", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The number of a slot or accessory slot.</summary>
        public static readonly DynamicPropertySymbol<int> SlotNumber = DynamicPropertySymbol
            .CreateBuilder<int>("SlotNumber", _ns)
            .WithSerializer(PropertySerializers.IntegerSerializer)
            .ToSymbol();

        /// <summary>The description a catalog item gave its root.</summary>
        public static readonly DynamicPropertySymbol<string> Description = DynamicPropertySymbol
            .CreateBuilder<string>("Description", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The catalog item (expanded XName) the content was built from.</summary>
        public static readonly DynamicPropertySymbol<string> CatalogItemName = DynamicPropertySymbol
            .CreateBuilder<string>("CatalogItemName", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The hardware identifier given to CreateRoot (null when none was given).</summary>
        public static readonly DynamicPropertySymbol<HardwareIdentifier> HardwareIdentifier = DynamicPropertySymbol
            .CreateBuilder<HardwareIdentifier>("HardwareIdentifier", _ns)
            .ToSymbol();

        /// <summary>The organizer version given to a module's CreateRoot.</summary>
        public static readonly DynamicPropertySymbol<int> OrganizerVersion = DynamicPropertySymbol
            .CreateBuilder<int>("OrganizerVersion", _ns)
            .WithSerializer(PropertySerializers.IntegerSerializer)
            .ToSymbol();

        /// <summary>The type of a connector port ("cSeries", "PXIe", "USB", ...).</summary>
        public static readonly DynamicPropertySymbol<string> ConnectorType = DynamicPropertySymbol
            .CreateBuilder<string>("ConnectorType", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The connector catalog item (expanded XName) a connector port mates with.</summary>
        public static readonly DynamicPropertySymbol<string> ConnectorCatalogItem = DynamicPropertySymbol
            .CreateBuilder<string>("ConnectorCatalogItem", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        /// <summary>The accessory families an accessory slot accepts.</summary>
        public static readonly DynamicPropertySymbol<IReadOnlyList<string>> CompatibleAccessories = DynamicPropertySymbol
            .CreateBuilder<IReadOnlyList<string>>("CompatibleAccessories", _ns)
            .WithDefaultValue(Array.Empty<string>())
            .WithSerializer(SystemDiagramPropertySerializers.StringReadOnlyListSerializer)
            .WithEqualityComparer(ListEqualityComparer<string>.Default)
            .ToSymbol();

        /// <summary>True for content that is not saved (a network chassis found on the network).</summary>
        public static readonly DynamicPropertySymbol<bool> IsTransient = DynamicPropertySymbol
            .CreateBuilder<bool>("IsTransient", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();
    }

    // ---------------------------------------------------------------- hardware identity and connectors

    /// <summary>A hardware identity: a bus code, a vendor number and a product number.</summary>
    public class HardwareIdentifier : IEquatable<HardwareIdentifier>
    {
        public HardwareIdentifier(int bus, int vendorId, long productId)
        {
            Bus = bus;
            VendorId = vendorId;
            ProductId = unchecked((int)productId);
        }

        public int Bus { get; }

        public int VendorId { get; }

        /// <summary>The product number (catalog items declare it as a 32-bit value; the long-id products keep their bits).</summary>
        public int ProductId { get; }

        public bool Equals(HardwareIdentifier other) => other is not null && Bus == other.Bus && VendorId == other.VendorId && ProductId == other.ProductId;

        public override bool Equals(object obj) => Equals(obj as HardwareIdentifier);

        public override int GetHashCode() => HashCode.Combine(Bus, VendorId, ProductId);

        public override string ToString() => $"{Bus}:{VendorId:X4}:{ProductId:X}";
    }

    /// <summary>Bus codes used as the first number of a hardware identifier.</summary>
    public static class HardwareIdDevKind
    {
        /// <summary>A PCI/PCIe/PXI board.</summary>
        public const int PCICarrierDeviceId = 1;
    }

    /// <summary>Bus code 1 (PCI/PCIe/PXI) under the name some items use.</summary>
    public static class HardwareIdentifierKind
    {
        public const int ThreeNumberKind = 1;
    }

    /// <summary>Bus code 2 (USB) under the names some items use.</summary>
    public static class HardwareIdType
    {
        public const int NIUsb = 2;
    }

    /// <summary>Bus code 2 (USB) under the name some items use.</summary>
    public static class ProductFamilies
    {
        public const int Daqmx = 2;
    }

    /// <summary>A connector of a module or slot: its name and the connector catalog item it mates with.</summary>
    public class SlotConnectorInfo
    {
        public SlotConnectorInfo(string name, XName connectorCatalogItemName)
        {
            Name = name;
            ConnectorCatalogItemName = connectorCatalogItemName;
        }

        /// <summary>The connector's name (its type for a module plug, e.g. "cSeries").</summary>
        public string Name { get; }

        /// <summary>The catalog item of the connector definition.</summary>
        public XName ConnectorCatalogItemName { get; }

        public override string ToString() => $"{Name} ({ConnectorCatalogItemName})";
    }

    // ---------------------------------------------------------------- high-level helpers

    /// <summary>Adds accessory slots to a device or module.</summary>
    public interface IAccessoryConnectorHighLevelHelper
    {
        /// <summary>Adds an accessory slot <paramref name="name"/> numbered <paramref name="index"/> that accepts the given accessory families.</summary>
        IProcess AddAccessorySlot(IProcess process, string name, int index, IEnumerable<string> compatibleAccessories, string label);
    }

    /// <summary>Builds a module's content.</summary>
    public interface IModuleHighLevelHelper : IAccessoryConnectorHighLevelHelper
    {
        /// <summary>Creates the item's root module.</summary>
        IProcess CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId = null, int organizerVersion = 1);

        /// <summary>Adds the connector by which the module plugs into a slot.</summary>
        IProcess AddModuleConnector(IProcess process, SlotConnectorInfo slotConnectorInfo);

        /// <summary>Adds an internals process (for example FPGA internals) to a module.</summary>
        void AddInternalsProcess(IProcess module, IProcess internals);
    }

    /// <summary>Builds a stand-alone device's content.</summary>
    public interface IDeviceHighLevelHelper : IAccessoryConnectorHighLevelHelper
    {
        IProcess CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId = null);
    }

    /// <summary>Builds an accessory's content.</summary>
    public interface IAccessoryHighLevelHelper
    {
        IProcess CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId = null);
    }

    /// <summary>Builds a chassis's content.</summary>
    public interface IChassisHighLevelHelper
    {
        IProcess CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId = null);

        /// <summary>Adds slot <paramref name="name"/> numbered <paramref name="index"/> with its connectors.</summary>
        IProcess AddSlot(IProcess chassis, string name, int index, IEnumerable<SlotConnectorInfo> connectors);
    }

    /// <summary>Builds a connector definition.</summary>
    public interface IConnectorHighLevelHelper
    {
        IProcess CreateRoot(KindName kind, string name);
    }

    /// <summary>
    /// The stand-in catalog item builder: creates the item's root and its subprocesses, slots, connectors and
    /// accessory slots as <see cref="SystemModelProcess"/> elements and stores every value set on them.
    /// </summary>
    public class CatalogItemBuilder : ICatalogItemBuilder
    {
        public CatalogItemBuilder(ProcessCatalog catalog = null, XName itemName = null)
        {
            Catalog = catalog;
            ItemName = itemName;
            HighLevelHelper = new CatalogItemHighLevelHelper(this);
        }

        /// <summary>The catalog that instantiated items come from (null: none can be instantiated).</summary>
        public ProcessCatalog Catalog { get; }

        /// <summary>The name of the item being built.</summary>
        public XName ItemName { get; }

        /// <summary>The root created by the item (null until CreateRoot).</summary>
        public SystemModelProcess Root { get; private set; }

        /// <summary>The object that implements every high-level helper interface.</summary>
        public CatalogItemHighLevelHelper HighLevelHelper { get; }

        public virtual void SetValue<T>(ISystemModelContent target, DynamicPropertySymbol<T> symbol, T value)
        {
            AsElement(target).SetValue(symbol, value);
        }

        public virtual T GetHighLevelHelper<T>() where T : class
        {
            return HighLevelHelper as T
                ?? throw new InvalidOperationException($"The builder has no high-level helper {typeof(T).Name}.");
        }

        public virtual object InstantiateCatalogItem(XName catalogItemName)
        {
            if (Catalog == null)
            {
                throw new InvalidOperationException($"No catalog to instantiate {catalogItemName} from.");
            }
            return Catalog.Instantiate(catalogItemName);
        }

        public virtual object InstantiateCatalogItem(string catalogItemName, string processName)
        {
            XName name;
            try
            {
                name = XName.Get(catalogItemName);
            }
            catch (ArgumentException e)
            {
                throw new InvalidOperationException($"{catalogItemName} is not a catalog item name.", e);
            }
            var process = (SystemModelProcess)InstantiateCatalogItem(name);
            process.Name = processName;
            return process;
        }

        public virtual void AddSubprocess(IProcess parent, IProcess child)
        {
            AsElement(parent).AddSubprocess(child);
        }

        public virtual IProcess CreateSubprocess<TKind>(IProcess parent, string name)
        {
            var kind = KindRegistry.GetName(typeof(TKind))
                ?? throw new InvalidOperationException($"{typeof(TKind)} is not a kind.");
            var process = CreateElement(kind, name);
            AsElement(parent).AddSubprocess(process);
            return process;
        }

        /// <summary>Creates the item's root (once per item).</summary>
        public virtual SystemModelProcess CreateRootElement(KindName kind, string name, string description, HardwareIdentifier hardwareId)
        {
            if (Root != null)
            {
                throw new InvalidOperationException($"Catalog item {ItemName} already created its root {Root.Name}.");
            }
            var root = CreateElement(kind, name);
            if (description != null)
            {
                root.SetValue(Symbols.Description, description);
            }
            if (hardwareId != null)
            {
                root.SetValue(Symbols.HardwareIdentifier, hardwareId);
            }
            if (ItemName != null)
            {
                root.SetValue(Symbols.CatalogItemName, ItemName.ToString());
            }
            Root = root;
            return root;
        }

        /// <summary>Creates a content element (not yet attached to any parent).</summary>
        public virtual SystemModelProcess CreateElement(KindName kind, string name)
        {
            return new SystemModelProcess(kind, name);
        }

        public static SystemModelProcess AsElement(ISystemModelContent content)
        {
            if (content == null)
            {
                throw new ArgumentNullException(nameof(content));
            }
            return content as SystemModelProcess
                ?? throw new ArgumentException($"{content.Name} is not a content element of this model.", nameof(content));
        }
    }

    /// <summary>The stand-in's high-level helpers: each creates content through its <see cref="CatalogItemBuilder"/>.</summary>
    public class CatalogItemHighLevelHelper : IModuleHighLevelHelper, IDeviceHighLevelHelper, IAccessoryHighLevelHelper, IChassisHighLevelHelper, IConnectorHighLevelHelper
    {
        public CatalogItemHighLevelHelper(CatalogItemBuilder builder)
        {
            Builder = builder;
        }

        public CatalogItemBuilder Builder { get; }

        IProcess IModuleHighLevelHelper.CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId, int organizerVersion)
        {
            var root = Builder.CreateRootElement(kind, localName, description, hardwareId);
            root.SetValue(Symbols.OrganizerVersion, organizerVersion);
            return root;
        }

        IProcess IDeviceHighLevelHelper.CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId)
            => Builder.CreateRootElement(kind, localName, description, hardwareId);

        IProcess IAccessoryHighLevelHelper.CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId)
            => Builder.CreateRootElement(kind, localName, description, hardwareId);

        IProcess IChassisHighLevelHelper.CreateRoot(KindName kind, string description, string localName, HardwareIdentifier hardwareId)
            => Builder.CreateRootElement(kind, localName, description, hardwareId);

        IProcess IConnectorHighLevelHelper.CreateRoot(KindName kind, string name)
            => Builder.CreateRootElement(kind, name, null, null);

        public virtual IProcess AddModuleConnector(IProcess process, SlotConnectorInfo slotConnectorInfo)
        {
            var connector = CreateConnectorPort(slotConnectorInfo);
            CatalogItemBuilder.AsElement(process).AddSubprocess(connector);
            return connector;
        }

        public virtual void AddInternalsProcess(IProcess module, IProcess internals)
        {
            CatalogItemBuilder.AsElement(module).SetInternals(internals);
        }

        public virtual IProcess AddAccessorySlot(IProcess process, string name, int index, IEnumerable<string> compatibleAccessories, string label)
        {
            var slot = Builder.CreateElement(AccessorySlotKind.Name, name);
            slot.SetValue(Symbols.SlotNumber, index);
            slot.SetValue<IReadOnlyList<string>>(Symbols.CompatibleAccessories, (compatibleAccessories ?? Enumerable.Empty<string>()).ToList());
            slot.SetValue(Symbols.LabelName, label);
            CatalogItemBuilder.AsElement(process).AddSubprocess(slot);
            return slot;
        }

        public virtual IProcess AddSlot(IProcess chassis, string name, int index, IEnumerable<SlotConnectorInfo> connectors)
        {
            var slot = Builder.CreateElement(SlotKind.Name, name);
            slot.SetValue(Symbols.SlotNumber, index);
            foreach (var info in connectors ?? Enumerable.Empty<SlotConnectorInfo>())
            {
                slot.AddSubprocess(CreateConnectorPort(info));
            }
            CatalogItemBuilder.AsElement(chassis).AddSubprocess(slot);
            return slot;
        }

        protected virtual SystemModelProcess CreateConnectorPort(SlotConnectorInfo info)
        {
            var connector = Builder.CreateElement(ConnectorPortKind.Name, info.Name);
            connector.SetValue(Symbols.ConnectorType, info.Name);
            if (info.ConnectorCatalogItemName != null)
            {
                connector.SetValue(Symbols.ConnectorCatalogItem, info.ConnectorCatalogItemName.ToString());
            }
            return connector;
        }
    }

    /// <summary>Builders for common hardware: a root of the given kind plus its bus port.</summary>
    public static class CatalogItemBuilderExtensions
    {
        /// <summary>A USB device: the root plus a "USB" port.</summary>
        public static IProcess BuildUsbDevice(this ICatalogItemBuilder builder, KindName productName, string productFamily, string localName)
        {
            var device = builder.GetHighLevelHelper<IDeviceHighLevelHelper>().CreateRoot(productName, productFamily, localName);
            AddBusPort(builder, device, "USB");
            return device;
        }

        /// <summary>A USB chassis: the root plus a "USB" port.</summary>
        public static IProcess BuildUsbChassis(this ICatalogItemBuilder builder, KindName kind, string description, string localName)
        {
            var chassis = builder.GetHighLevelHelper<IChassisHighLevelHelper>().CreateRoot(kind, description, localName);
            AddBusPort(builder, chassis, "USB");
            return chassis;
        }

        /// <summary>A network chassis: the root plus an "Ethernet" port; <paramref name="IsTransient"/> is stored on the root.</summary>
        public static IProcess BuildNetworkChassis(this ICatalogItemBuilder builder, KindName kind, string description, string localName, bool IsTransient = false)
        {
            var chassis = builder.GetHighLevelHelper<IChassisHighLevelHelper>().CreateRoot(kind, description, localName);
            builder.SetValue(chassis, Symbols.IsTransient, IsTransient);
            AddBusPort(builder, chassis, "Ethernet");
            return chassis;
        }

        /// <summary>Adds a connector port of the given bus type under <paramref name="process"/>.</summary>
        public static IProcess AddBusPort(ICatalogItemBuilder builder, IProcess process, string portType)
        {
            var port = builder.CreateSubprocess<ConnectorPortKind>(process, portType);
            builder.SetValue(port, Symbols.ConnectorType, portType);
            return port;
        }
    }

    // ---------------------------------------------------------------- catalog metadata attributes

    /// <summary>Catalog metadata: the hardware identity a catalog item matches.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithHardwareIdentifierMetadataAttribute : Attribute
    {
        /// <summary>Bus code, vendor number, product number, and any further product numbers.</summary>
        public WithHardwareIdentifierMetadataAttribute(int vendorId, int deviceId, int subsystemId, params int[] additionalIds)
        {
            VendorId = vendorId;
            DeviceId = deviceId;
            SubsystemId = subsystemId;
            AdditionalIds = additionalIds ?? Array.Empty<int>();
        }

        /// <summary>For product numbers given as unsigned values.</summary>
        public WithHardwareIdentifierMetadataAttribute(int vendorId, int deviceId, uint subsystemId)
        {
            VendorId = vendorId;
            DeviceId = deviceId;
            SubsystemId = subsystemId;
            AdditionalIds = Array.Empty<int>();
        }

        /// <summary>Hardware known by vendor and product name rather than by numbers.</summary>
        public WithHardwareIdentifierMetadataAttribute(string vendorName, string productName)
        {
            VendorName = vendorName;
            ProductName = productName;
            AdditionalIds = Array.Empty<int>();
        }

        /// <summary>The first number (the bus code).</summary>
        public int VendorId { get; }

        /// <summary>The second number (the vendor number).</summary>
        public int DeviceId { get; }

        /// <summary>The third number (the product number).</summary>
        public long SubsystemId { get; }

        /// <summary>Further product numbers.</summary>
        public int[] AdditionalIds { get; }

        public string VendorName { get; }

        public string ProductName { get; }
    }

    /// <summary>Catalog metadata of a module: the connector catalog item it plugs into.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithModuleMetadataAttribute : Attribute
    {
        public WithModuleMetadataAttribute(Type connectorCatalogItem, int moduleConnector = 0, int attachMode = 0)
        {
            ConnectorCatalogItem = connectorCatalogItem;
            ModuleConnector = moduleConnector;
            AttachMode = attachMode;
        }

        /// <summary>The connector catalog item class the module plugs into.</summary>
        public Type ConnectorCatalogItem { get; }

        /// <summary>Which of the module's connectors mates.</summary>
        public int ModuleConnector { get; }

        /// <summary>How the module attaches.</summary>
        public int AttachMode { get; }
    }

    /// <summary>Catalog metadata of an accessory: the accessory families it belongs to.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithAccessoryMetadataAttribute : Attribute
    {
        public WithAccessoryMetadataAttribute(params string[] accessoryFamilies)
        {
            AccessoryFamilies = accessoryFamilies ?? Array.Empty<string>();
        }

        public string[] AccessoryFamilies { get; }
    }

    /// <summary>Catalog metadata of a connector definition: the kind of port it defines.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithConnectorMetadataAttribute : Attribute
    {
        public WithConnectorMetadataAttribute(Type connectorPortKind)
        {
            ConnectorPortKind = connectorPortKind;
        }

        public Type ConnectorPortKind { get; }
    }

    // ---------------------------------------------------------------- documents, transactions, labels and search

    /// <summary>The system design document (the hardware of a system).</summary>
    public static class SystemDesignDefinition
    {
        /// <summary>The model definition type of system design documents.</summary>
        public static readonly BindingKeyword ModelDefinitionTypeKeyword = (BindingKeyword)"NationalInstruments.SystemDesigner.SystemModel.SystemDesignDefinition";
    }

    /// <summary>Groups edits into named user transactions (one undo step each).</summary>
    public class TransactionManager
    {
        private readonly List<string> _transactions = new List<string>();
        private int _depth;

        /// <summary>The names of the completed outermost user transactions, oldest first.</summary>
        public IReadOnlyList<string> CompletedTransactions => _transactions;

        /// <summary>Runs <paramref name="action"/> as a user transaction named <paramref name="name"/> (nested calls join the outer one).</summary>
        public void TransactUser(string name, Action action)
        {
            _depth++;
            try
            {
                action();
            }
            finally
            {
                _depth--;
            }
            if (_depth == 0)
            {
                _transactions.Add(name);
            }
        }
    }

    /// <summary>Sets symbol values on content (inside a transaction).</summary>
    public interface IPropertyValueSetter
    {
        void SetValue<T>(ISystemModelContent content, DynamicPropertySymbol<T> symbol, T value);
    }

    /// <summary>The editing entry point of a document: its transactions and value setter. One per curator.</summary>
    public class SystemModelFacade : IPropertyValueSetter
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ContentCurator, SystemModelFacade> _facades =
            new System.Runtime.CompilerServices.ConditionalWeakTable<ContentCurator, SystemModelFacade>();

        public TransactionManager TransactionManager { get; } = new TransactionManager();

        /// <summary>The facade of a curator (created on first use).</summary>
        public static SystemModelFacade For(ContentCurator curator) => _facades.GetValue(curator, c => new SystemModelFacade());

        void IPropertyValueSetter.SetValue<T>(ISystemModelContent content, DynamicPropertySymbol<T> symbol, T value)
        {
            content.SetValue(symbol, value);
        }
    }

    /// <summary>Where content sits: its document and facade.</summary>
    public static class ContentDocumentExtensions
    {
        /// <summary>True when the content's tree is a root of its document.</summary>
        public static bool IsRooted(this ISystemModelContent content)
        {
            return content?.Curator != null && content.Curator.Roots.Contains(content.Tree);
        }

        /// <summary>The facade of the content's document, or null when the content is in no document.</summary>
        public static SystemModelFacade FindSystemModelFacade(this ISystemModelContent content)
        {
            return content?.Curator == null ? null : SystemModelFacade.For(content.Curator);
        }
    }

    /// <summary>A value that search matches content by.</summary>
    public class SearchableProperty
    {
        public SearchableProperty(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public override string ToString() => Value;
    }

    /// <summary>Something search can find, by its searchable properties.</summary>
    public interface ISearchable
    {
        IEnumerable<SearchableProperty> SearchableProperties { get; set; }
    }

    /// <summary>A plain searchable item.</summary>
    public class Searchable : ISearchable
    {
        public IEnumerable<SearchableProperty> SearchableProperties { get; set; } = Enumerable.Empty<SearchableProperty>();

        /// <summary>True when a searchable property contains <paramref name="text"/> (ignoring case).</summary>
        public bool Matches(string text) => SearchableProperties.Any(p => p.Value != null && p.Value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
    }
}
