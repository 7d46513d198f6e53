using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management
{
    /// <summary>
    /// The stand-in host's system management over the shared test host and a hardware
    /// file given as text; the bag texts below are what a driver reports for typical devices.
    /// </summary>
    internal static class ManagementHost
    {
        public const string Local = "[system localhost]\nSoftware = ni-daqmx 23.5.0\n";

        /// <summary>A system management host over the hardware file text (the composed parts get their host services).</summary>
        public static SystemManagementHost Create(string hardware) => SystemManagementHost.Create(TestHost.Plugin, HardwareDatabase.Parse(hardware));

        /// <summary>"[bag NAME]" with its drivers (experts) and attribute lines.</summary>
        public static string Bag(string name, string experts, params string[] lines)
        {
            var drivers = experts.Split(',', StringSplitOptions.RemoveEmptyEntries);
            var driverLines = drivers.Select((e, i) => $"DriverProgName0{(i == 0 ? string.Empty : "+" + i)} = {e}").Prepend($"NumberOfDrivers = {drivers.Length}");
            return $"[bag {name}]\n" + string.Join("\n", driverLines.Concat(lines)) + "\n";
        }

        /// <summary>A cDAQ-9185 network chassis (family 19) found on the network.</summary>
        public static string Chassis(string name, string experts, string ip, string mac, params string[] lines) => Bag(name, experts, new[]
        {
            $"DriverUserAlias0 = {name}.local", "ConnectsToBusType = Network", "SystemDeviceClass = DAQmx Device", "DeviceFamily = 19",
            "VendorNumber = 14627", "ModelNumber = 30919", $"SerialNumber = S{name}", $"TcpAddrIP0 = {ip}", $"TcpDefaultPrimaryMAC = {mac}",
        }.Concat(lines).ToArray());

        /// <summary>The same chassis as its own system at its address answers (credentials admin/secret).</summary>
        public static string ChassisSystem(string name, string ip, string mac) =>
            $"[system {ip}]\nUser = admin\nPassword = secret\n" + Bag(name, "daqmx", $"DriverUserAlias0 = {name}", "Service = IpNetworkPort",
                "SystemDeviceClass = DAQmx Device", "ConnectsToBusType = Network", "VendorNumber = 14627", "ModelNumber = 30919",
                $"SerialNumber = S{name}", $"TcpDefaultPrimaryMAC = {mac}");

        public static SystemApiResource Resource(this SystemManagementHost host, string bagName) =>
            host.Database.ResourceOf(host.Database.Local, host.Database.Local.FindBag(bagName));

        public static PropertyBag LocalBag(this SystemManagementHost host, string bagName) => host.Database.Local.FindBag(bagName);

        public static T Service<T>(this SystemManagementHost host, IEnumerable<Lazy<T, IDictionary<string, object>>> exports, string typeName) =>
            exports.Single(e => e.Value.GetType().Name == typeName).Value;

        /// <summary>New content of a catalog item, given to the host's curator (so its kind's registered services are found).</summary>
        public static SystemModelProcess Content(this SystemManagementHost host, System.Xml.Linq.XName item)
        {
            var content = host.Catalog.Instantiate(item);
            content.Curator = host.Curator;
            return content;
        }

        /// <summary>The resource change service of a type registered for the content's kind.</summary>
        public static SystemApiResourceChangeService ChangeService(this SystemManagementHost host, IProcess content, string typeName) =>
            host.Curator.Services.GetServices<SystemApiResourceChangeService>(content).Single(s => s.GetType().Name == typeName);

        public static IEnumerable<string> Experts(this IReadOnlyPropertyBag bag) => bag.GetExpertIndexedStringValues(AttributeTag.DriverProgName0);

        /// <summary>Sets values on content through a discovery modification context.</summary>
        public sealed class Modifications : IDiscoveryModificationContext
        {
            public void SetValue<T>(ISystemModelContent content, DynamicPropertySymbol<T> symbol, T value) => content.SetValue(symbol, value);
        }

        /// <summary>Records what a discovery creation service asks for.</summary>
        public sealed class Creations : IDiscoveryCreationContext
        {
            public Dictionary<IDiscoveryResource, object> Associated { get; } = new Dictionary<IDiscoveryResource, object>();

            public List<(IDiscoveryResource Resource, System.Xml.Linq.XName Item, string Name)> Created { get; } = new List<(IDiscoveryResource, System.Xml.Linq.XName, string)>();

            public List<(IDiscoveryResource Resource, ISystemModelContent Content, string Name)> Associations { get; } = new List<(IDiscoveryResource, ISystemModelContent, string)>();

            public void CreateContentForResource(IDiscoveryResource resource, System.Xml.Linq.XName catalogItemName, string uniqueName) => Created.Add((resource, catalogItemName, uniqueName));

            public object GetAssociatedContentForResource(IDiscoveryResource resource) => Associated.TryGetValue(resource, out var content) ? content : null;

            public void AssociateResourceWithExistingContent(IDiscoveryResource resource, ISystemModelContent content, string uniqueName) => Associations.Add((resource, content, uniqueName));
        }
    }
}
