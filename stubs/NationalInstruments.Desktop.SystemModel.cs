// Stand-in for the host application: desktop PC hardware (the PCI/PCIe board kind and its slot
// connector). The real host is not here.
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Desktop.SystemModel
{
    /// <summary>A desktop PC: a target whose slots hold boards (desktop modules).</summary>
    [ExportKind(typeof(DesktopKind))]
    public class DesktopKind : TargetKind
    {
        public static readonly new KindName Name = KindName.Get("Desktop", KindRegistry.HostKindNamespace);
    }

    /// <summary>A board in a desktop PC slot (PCI, PCI Express).</summary>
    [ExportKind(typeof(DesktopModuleKind), IsAbstract = true)]
    public class DesktopModuleKind : ModuleKind
    {
        public static readonly new KindName Name = KindName.Get("DesktopModule", KindRegistry.HostKindNamespace);
    }

    /// <summary>The connector by which a board plugs into a desktop PC slot.</summary>
    public class DesktopSlotConnectorInfo : SlotConnectorInfo
    {
        /// <summary>The connector catalog item of a desktop PC slot.</summary>
        public static readonly XName DesktopSlotConnectorName = CatalogItemSymbol.GetSystemModelRes("DesktopSlotConnector");

        public DesktopSlotConnectorInfo()
            : base("Desktop", DesktopSlotConnectorName)
        {
        }
    }

    /// <summary>Bus code 1 (PCI) under the name some items use.</summary>
    public static class HardwareDeviceClass
    {
        public const int IsPci = 1;
    }

    public static class PciVendorIds
    {
        public const int NationalInstruments = 0x1093;
    }
}
