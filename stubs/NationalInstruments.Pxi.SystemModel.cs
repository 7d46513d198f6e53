// Stand-in for the host application: PXI hardware (the PXI chassis and module kinds, the PXI and PXI Express
// connector catalog items, and the builders of PXI modules). The real host is not here.
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Pxi.SystemModel
{
    /// <summary>A PXI chassis: a chassis whose slots hold PXI modules.</summary>
    [ExportKind(typeof(PxiChassisKind))]
    public class PxiChassisKind : ChassisKind
    {
        public static readonly new KindName Name = KindName.Get("PxiChassis", KindRegistry.HostKindNamespace);
    }

    /// <summary>A module in a PXI or PXI Express chassis.</summary>
    [ExportKind(typeof(PxiModuleKind), IsAbstract = true)]
    public class PxiModuleKind : ModuleKind
    {
        public static readonly new KindName Name = KindName.Get("PxiModule", KindRegistry.HostKindNamespace);
    }

    /// <summary>The connector of a PXI (hybrid-compatible) slot.</summary>
    [ExportItemToCatalog(typeof(PxiHybridConnectorCatalogItem))]
    public class PxiHybridConnectorCatalogItem : ICatalogItemExport<ConnectorKind>
    {
        public static readonly XName Name = CatalogItemSymbol.GetSystemModelRes("PxiHybridConnector");

        public void Build(ICatalogItemBuilder builder)
        {
            builder.GetHighLevelHelper<IConnectorHighLevelHelper>().CreateRoot(ConnectorKind.Name, Name.LocalName);
        }
    }

    /// <summary>The connector of a PXI Express peripheral slot.</summary>
    [ExportItemToCatalog(typeof(PxiePeripheralConnectorCatalogItem))]
    public class PxiePeripheralConnectorCatalogItem : ICatalogItemExport<ConnectorKind>
    {
        public static readonly XName Name = CatalogItemSymbol.GetSystemModelRes("PxiePeripheralConnector");

        public void Build(ICatalogItemBuilder builder)
        {
            builder.GetHighLevelHelper<IConnectorHighLevelHelper>().CreateRoot(ConnectorKind.Name, Name.LocalName);
        }
    }

    /// <summary>Builders of PXI modules: the module root plus the connector it plugs in with.</summary>
    public static class PxiCatalogItemBuilderExtensions
    {
        /// <summary>A PXI module: the root plus a "PXI" connector that mates with <see cref="PxiHybridConnectorCatalogItem"/>.</summary>
        public static IProcess BuildPxi1Module(this ICatalogItemBuilder builder, KindName kind, string description, string localName)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(kind, description, localName);
            helper.AddModuleConnector(module, new SlotConnectorInfo("PXI", PxiHybridConnectorCatalogItem.Name));
            return module;
        }

        /// <summary>A PXI Express module: the root plus a "PXIe" connector that mates with <see cref="PxiePeripheralConnectorCatalogItem"/>.</summary>
        public static IProcess BuildPxieModule(this ICatalogItemBuilder builder, KindName kind, string description, string localName)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(kind, description, localName);
            helper.AddModuleConnector(module, new SlotConnectorInfo("PXIe", PxiePeripheralConnectorCatalogItem.Name));
            return module;
        }
    }
}
