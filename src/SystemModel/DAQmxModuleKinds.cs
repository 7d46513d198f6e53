using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Kind class for all DAQ devices (could be a DAQ module (PCI, PXI, cDAQ) or port (USB, network)).
    /// This kind is generally useful for things wherever there are differences between DAQ devices and
    /// instruments, CLD's or other modules that are generic across all system components.
    /// This kind actually represents the notion of a DAQmx device more closely than the semantic meaning of modules.
    /// </summary>
    [ExportKind(typeof(DAQDeviceKind), IsAbstract = true)]
    public class DAQDeviceKind : DeviceKind
    {
        /// <summary>
        /// DAQDeviceKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.DAQDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Educational USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(EducationalUSBDeviceKind))]
    public class EducationalUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// EducationalUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.EducationalUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all X Series USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(XSeriesUSBDeviceKind))]
    public class XSeriesUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// XSeriesUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.XSeriesUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all M-Series USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(MSeriesUSBDeviceKind))]
    public class MSeriesUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// MSeriesUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.MSeriesUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Low Cost USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(LowCostUSBDeviceKind))]
    public class LowCostUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// LowCostUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.LowCostUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Digital IO USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DigitalIOUSBDeviceKind))]
    public class DigitalIOUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// DigitalIOUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DigitalIOUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all DSA USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DSAUSBDeviceKind))]
    public class DSAUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// DSAUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DSAUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all B-Series USB DAQmx devices.
    /// </summary>
    [ExportKind(typeof(BSeriesUSBDeviceKind))]
    public class BSeriesUSBDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// BSeriesUSBDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.BSeriesUSBDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all network DAQmx devices.
    /// </summary>
    [ExportKind(typeof(NetworkDAQDeviceKind))]
    public class NetworkDAQDeviceKind : DAQDeviceKind
    {
        /// <summary>
        /// NetworkDAQDeviceKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.NetworkDAQDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all DAQmx Accessory devices.
    /// </summary>
    [ExportKind(typeof(DAQAccessoryKind))]
    public class DAQAccessoryKind : AccessoryKind
    {
        /// <summary>
        /// DAQAccessoryKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.DAQAccessory", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind class for all DAQmx PXI Modules.
    /// </summary>
    [ExportKind(typeof(DAQPXIModuleKind), IsAbstract = true)]
    public class DAQPXIModuleKind : PxiModuleKind
    {
        /// <summary>
        /// DAQPXIModuleKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.DAQPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all AO Series PXI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(AOSeriesPXIModuleKind))]
    public class AOSeriesPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// AOSeriesPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.AOSeriesPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for ESeriesPXIModule DAQmx modules.
    /// </summary>
    [ExportKind(typeof(ESeriesPXIModuleKind))]
    public class ESeriesPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// ESeriesPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.ESeriesPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    ///  Kind type for all M-Series PXI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(MSeriesPXIModuleKind))]
    public class MSeriesPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// MSeriesPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.MSeriesPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all SCSeries DAQmx modules.
    /// </summary>
    [ExportKind(typeof(SCSeriesPXIModuleKind))]
    public class SCSeriesPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// SCSeriesPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.SCSeriesPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all S-Series PXI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(SSeriesPXIModuleKind))]
    public class SSeriesPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// SSeriesPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.SSeriesPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all TIO Series PXI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(TIOSeriesPXIModuleKind))]
    public class TIOSeriesPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// TIOSeriesPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.TIOSeriesPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all DSA PXI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DSAPXIModuleKind))]
    public class DSAPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// DSAPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DSAPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Digital I/O PXI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DigitalIOPXIModuleKind))]
    public class DigitalIOPXIModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// DigitalIOPXIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DigitalIOPXIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Digital I/O PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DigitalIOPXIeModuleKind))]
    public class DigitalIOPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// DigitalIOPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DigitalIOPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all AO Series PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(AOSeriesPXIeModuleKind))]
    public class AOSeriesPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// AOSeriesPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.AOSeriesPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all X-Series PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(XSeriesPXIeModuleKind))]
    public class XSeriesPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// XSeriesPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.XSeriesPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all M-Series PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(MSeriesPXIeModuleKind))]
    public class MSeriesPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// MSeriesPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.MSeriesPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind class for all PXIe SCExpress Modules.
    /// </summary>
    [ExportKind(typeof(SCExpressPXIeModuleKind))]
    public class SCExpressPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// SCExpressPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.SCExpressPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all S-Series PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(SSeriesPXIeModuleKind))]
    public class SSeriesPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// SSeriesPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.SSeriesPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all TIO Series PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(TIOSeriesPXIeModuleKind))]
    public class TIOSeriesPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// TIOSeriesPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.TIOSeriesPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all DSA PXIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DSAPXIeModuleKind))]
    public class DSAPXIeModuleKind : DAQPXIModuleKind
    {
        /// <summary>
        /// DSAPXIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DSAPXIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind class for all DAQmx Desktop Modules.
    /// </summary>
    [ExportKind(typeof(DAQDesktopModuleKind), IsAbstract = true)]
    public class DAQDesktopModuleKind : DesktopModuleKind
    {
        /// <summary>
        /// DAQDesktopModuleKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.DAQDesktopModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all AO Series PCI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(AOSeriesPCIModuleKind))]
    public class AOSeriesPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// AOSeriesPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.AOSeriesPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all BSeries DAQmx PCI Modules.
    /// </summary>
    [ExportKind(typeof(BSeriesPCIModuleKind))]
    public class BSeriesPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// BSeriesPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.BSeriesPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all E Series PCI DAQmx devices
    /// </summary>
    [ExportKind(typeof(ESeriesPCIModuleKind))]
    public class ESeriesPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// ESeriesPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.ESeriesPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    ///  Kind type for all M-Series PCI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(MSeriesPCIModuleKind))]
    public class MSeriesPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// MSeriesPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.MSeriesPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    ///  Kind type for all S-Series PCI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(SSeriesPCIModuleKind))]
    public class SSeriesPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// SSeriesPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.SSeriesPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all TIO Series PCI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(TIOSeriesPCIModuleKind))]
    public class TIOSeriesPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// TIOSeriesPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.TIOSeriesPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all DSA PCI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DSAPCIModuleKind))]
    public class DSAPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// DSAPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DSAPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Digital I/O PCI DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DigitalIOPCIModuleKind))]
    public class DigitalIOPCIModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// DigitalIOPCIModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DigitalIOPCIModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all M Series PCIe DAQmx devices
    /// </summary>
    [ExportKind(typeof(MSeriesPCIeModuleKind))]
    public class MSeriesPCIeModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// MSeriesPCIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.MSeriesPCIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all TIO Series PCIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(TIOSeriesPCIeModuleKind))]
    public class TIOSeriesPCIeModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// TIOSeriesPCIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.TIOSeriesPCIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all X Series PCIe DAQmx modules
    /// </summary>
    [ExportKind(typeof(XSeriesPCIeModuleKind))]
    public class XSeriesPCIeModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// XSeriesPCIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.XSeriesPCIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all Digital I/O PCIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(DigitalIOPCIeModuleKind))]
    public class DigitalIOPCIeModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// DigitalIOPCIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.DigitalIOPCIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all AO Series PCIe DAQmx devices.
    /// </summary>
    [ExportKind(typeof(AOSeriesPCIeModuleKind))]
    public class AOSeriesPCIeModuleKind : DAQDesktopModuleKind
    {
        /// <summary>
        /// AOSeriesPCIeModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.AOSeriesPCIeModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind class for all CompactDAQ Modules.
    /// </summary>
    [ExportKind(typeof(CompactDAQModuleKind))]
    public class CompactDAQModuleKind : ModuleKind
    {
        /// <summary>
        /// CompactDAQModuleKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.CompactDAQModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// The Kind class that all Field DAQ banks should be constructed from.
    /// </summary>
    [ExportKind(typeof(FieldDAQBankKind))]
    public class FieldDAQBankKind : CompactDAQModuleKind
    {
        /// <summary>
        /// FieldDAQBankKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.FieldDAQBank", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all CompactDAQSync Modules.
    /// </summary>
    [ExportKind(typeof(CompactDAQSyncModuleKind))]
    public class CompactDAQSyncModuleKind : CompactDAQModuleKind
    {
        /// <summary>
        /// CompactDAQSyncModuleKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.CompactDAQSyncModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind class for all TestScale Modules.
    /// </summary>
    [ExportKind(typeof(TestScaleModuleKind))]
    public class TestScaleModuleKind : ModuleKind
    {
        /// <summary>
        /// TestScaleModuleKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.TestScaleModule", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind class for all DAQmx chassis.
    /// </summary>
    [ExportKind(typeof(DAQChassisKind), IsAbstract = true)]
    public class DAQChassisKind : ChassisKind
    {
        /// <summary>
        /// DAQChassisKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.DAQChassis", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }


    /// <summary>
    /// Kind type for all CSeries DAQ chassis.
    /// This kind really only exists so that we can put generic CSeries logic in one place.
    /// Most chasis other than a few special cases should be created from concrete sub-kinds.
    /// </summary>
    [ExportKind(typeof(CSeriesDaqChassisKind), IsAbstract = true)]
    public class CSeriesDaqChassisKind : DAQChassisKind
    {
        /// <summary>
        /// CSeriesDaqChassisKind's kind name.
        /// </summary>
        public static readonly KindName Name = KindName.Get("DAQmx.CSeriesDaqChassisKind", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }


    /// <summary>
    /// Kind type for all CompactDAQ USB chassis
    /// </summary>
    [ExportKind(typeof(CompactDAQUSBChassisKind))]
    public class CompactDAQUSBChassisKind : CSeriesDaqChassisKind
    {
        /// <summary>
        /// CompactDAQUSBChassisKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.CompactDAQUSBChassis", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all CompactDAQ Network chassis
    /// </summary>
    [ExportKind(typeof(CompactDAQNetworkChassisKind))]
    public class CompactDAQNetworkChassisKind : CSeriesDaqChassisKind
    {
        /// <summary>
        /// CompactDAQNetworkChassisKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.CompactDAQNetworkChassis", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all FieldDAQ chassis kind
    /// </summary>
    [ExportKind(typeof(FieldDAQChassisKind))]
    public class FieldDAQChassisKind : DAQChassisKind
    {
        /// <summary>
        /// FieldDAQChassisKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.FieldDAQDevice", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all TestScale chassis kind
    /// </summary>
    [ExportKind(typeof(TestScaleChassisKind))]
    public class TestScaleChassisKind : DAQChassisKind
    {
        /// <summary>
        /// TestScaleChassisKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.TestScaleChassis", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all cDAQ connector ports.
    /// </summary>
    [ExportKind(typeof(CompactDAQConnectorPortKind))]
    public class CompactDAQConnectorPortKind : ConnectorPortKind
    {
        /// <summary>
        /// CompactDAQConnectorPortKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.CompactDAQ", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for all TestScale connector ports.
    /// </summary>
    [ExportKind(typeof(TestScaleConnectorPortKind))]
    public class TestScaleConnectorPortKind : ConnectorPortKind
    {
        /// <summary>
        /// TestScaleConnectorPortKind's kind name.
        /// </summary>
        public static readonly new KindName Name = KindName.Get("DAQmx.TestScale", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }

    /// <summary>
    /// Kind type for the Rtsi Bus topology port.
    /// </summary>
    [ExportKind(typeof(RtsiKind))]
    public class RtsiKind : DesktopModuleKind
    {
        /// <summary>
        /// Rtsi Bus's kind name
        /// </summary>
        /// <remarks>This is not a proper kind (doesn't get displayed in the palette/configuration) since we need the main system to display the picture. 
        /// It just subclasses to the Desktop module kind so that we can define and use this kind for our topology ports.</remarks>
        public static readonly new KindName Name = KindName.Get("DAQmx.RtsiCable", "http://www.ni.com/SystemDesigner/Common/SystemModel");
    }
}
