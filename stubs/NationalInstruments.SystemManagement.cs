// Stand-in for the host application: system management (hardware detection and platform support
// metadata, discovery symbols and discovered content, hardware alias validation, lock status).
// The real host is not here; this keeps discovered content and lock states in memory.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.SystemManagement
{
    /// <summary>How hardware of a catalog item is detected. The stand-in holds every member name the plug-in uses.</summary>
    public enum HardwareDetection
    {
        None = 0,
        Unsupported,
        Supported,
        WithOS,
        SupportsAutoDetection,
        Manual,
        Automatic,
        AutoDetectable,
        NotDetected,
        NonDetectable,
        Detectable,
        Unknown,
        UniquelyIdentifiable,
        PhysicalHardware,
        NotSupported,
        Never,
        InvariantNonDetectable,
        DisabledBySoftware,
        Both,
        Standard,
        Off,
        ConnectionDetect,
        ActiveProbing,
        VirtualOrPhysicalHardware,
        UseManagementDatabase,
        Detected,
        Absent,
        UnDetectable,
        SystemScan,
        Shallow,
        PlatformRequired,
        NoHardwareDetection,
        FullySupported,
        Children,
        ByLocation,
        TypeAndBoardId,
        PciDevice,
        Discover,
        DeviceInfo,
        Detect,
        CompatibleDriversPresent,
        Simple,
        SharedDevice,
        Required,
        NotAvailable,
        NonPnP,
        MayBeNotDetectable,
        ManualInsertionOnly,
        Disabled,
        Disable,
        Autodetected,
        Autodetect,
        WithoutOS,
        Undetectable,
    }

    /// <summary>Platforms a catalog item supports (flags). The stand-in holds every member name the plug-in uses, one bit each.</summary>
    [Flags]
    public enum PlatformSupportType : long
    {
        None = 0,
        Windows = 1L << 0,
        Linux = 1L << 1,
        WindowsOnly = 1L << 2,
        Supported = 1L << 3,
        DataNotPackaged = 1L << 4,
        WindowsCompactDaqXReconfigurable950 = 1L << 5,
        WindowsXP = 1L << 6,
        WindowsRequired = 1L << 7,
        WindowsDesktop = 1L << 8,
        WindowsAndRT = 1L << 9,
        SupportsCore = 1L << 10,
        FullySupported = 1L << 11,
        Full = 1L << 12,
        BetaSupport = 1L << 13,
        AnyPlatformTarget = 1L << 14,
        Software = 1L << 15,
        Recommended = 1L << 16,
        Development = 1L << 17,
        CrossPlatform = 1L << 18,
        PXIeAndDesktopPC = 1L << 19,
        Desktop = 1L << 20,
        PlatformFrameworkNonReconfigurable = 1L << 21,
        VirtualSystem = 1L << 22,
        VirtualMachine = 1L << 23,
        UseExportPart = 1L << 24,
        Released = 1L << 25,
        PlatformFrameworkReconfigurable = 1L << 26,
        Native = 1L << 27,
        NILinuxRealTime = 1L << 28,
        NIDcSystemDesignerPlatform = 1L << 29,
        LinuxRealtime = 1L << 30,
        LabVIEWDiagram = 1L << 31,
        Both = 1L << 32,
    }

    /// <summary>Catalog metadata: how the item's hardware is detected.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithHardwareDetectionMetadataAttribute : Attribute
    {
        public WithHardwareDetectionMetadataAttribute(HardwareDetection hardwareDetection = default)
        {
            HardwareDetection = hardwareDetection;
        }

        public HardwareDetection HardwareDetection { get; }
    }

    /// <summary>Short form of <see cref="WithHardwareDetectionMetadataAttribute"/>.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithHardwareDetectionAttribute : WithHardwareDetectionMetadataAttribute
    {
        public WithHardwareDetectionAttribute(HardwareDetection hardwareDetection = default)
            : base(hardwareDetection)
        {
        }
    }

    /// <summary>Catalog metadata: the platforms the item supports.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithPlatformSupportMetadataAttribute : Attribute
    {
        public WithPlatformSupportMetadataAttribute(PlatformSupportType target = default)
        {
            SupportedPlatforms = target;
        }

        public PlatformSupportType SupportedPlatforms { get; }
    }

    /// <summary>Short form of <see cref="WithPlatformSupportMetadataAttribute"/>.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithPlatformSupportAttribute : WithPlatformSupportMetadataAttribute
    {
        public WithPlatformSupportAttribute(PlatformSupportType target)
            : base(target)
        {
        }
    }

    /// <summary>Catalog metadata: the software package that delivers the item.</summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class PackageIdentifierStringAttribute : Attribute
    {
        public PackageIdentifierStringAttribute(string packageIdentifier)
        {
            PackageIdentifier = packageIdentifier;
        }

        public string PackageIdentifier { get; }
    }

    /// <summary>Symbols that discovery sets on hardware content.</summary>
    public static class DiscoverySymbols
    {
        public const string SymbolsNamespace = "http://host.example/SystemManagement/Discovery";

        private static readonly XNamespace _ns = SymbolsNamespace;

        /// <summary>The reset modes the hardware supports (0: none).</summary>
        public static readonly DynamicPropertySymbol<int> SupportedResetModes = DynamicPropertySymbol
            .CreateBuilder<int>("SupportedResetModes", _ns)
            .WithSerializer(PropertySerializers.IntegerSerializer)
            .ToSymbol();

        /// <summary>The self-test modes the hardware supports (0: none).</summary>
        public static readonly DynamicPropertySymbol<int> SupportedSelfTestModes = DynamicPropertySymbol
            .CreateBuilder<int>("SupportedSelfTestModes", _ns)
            .WithSerializer(PropertySerializers.IntegerSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<bool> SupportsSelfCalibration = DynamicPropertySymbol
            .CreateBuilder<bool>("SupportsSelfCalibration", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>The alias of the hardware in the driver (the device name).</summary>
        public static readonly DynamicPropertySymbol<string> HardwareAlias = DynamicPropertySymbol
            .CreateBuilder<string>("HardwareAlias", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<bool> IsHardwareAliasReadOnly = DynamicPropertySymbol
            .CreateBuilder<bool>("IsHardwareAliasReadOnly", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        /// <summary>True for simulated hardware.</summary>
        public static readonly DynamicPropertySymbol<bool> IsSimulated = DynamicPropertySymbol
            .CreateBuilder<bool>("IsSimulated", _ns)
            .WithSerializer(PropertySerializers.BooleanSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<string> ConnectionHostname = DynamicPropertySymbol
            .CreateBuilder<string>("ConnectionHostname", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();

        public static readonly DynamicPropertySymbol<string> ConnectionIPAddress = DynamicPropertySymbol
            .CreateBuilder<string>("ConnectionIPAddress", _ns)
            .WithDefaultValue(string.Empty)
            .WithSerializer(PropertySerializers.StringSerializer)
            .ToSymbol();
    }

    /// <summary>Finds the discovered hardware that matches designed content.</summary>
    public static class DiagramDiscoveryUtilities
    {
        /// <summary>
        /// The discovered content (in the content's curator) of the same kind and hardware alias as <paramref name="content"/>,
        /// or null when the content has no curator, no hardware alias or no match.
        /// </summary>
        public static ISystemModelContent FindMatchingDiscoveryContent(this ISystemModelContent content)
        {
            if (content?.Curator == null || !content.TryGetValue(DiscoverySymbols.HardwareAlias, out var alias) || string.IsNullOrEmpty(alias))
            {
                return null;
            }
            return content.Curator.DiscoveryContent
                .SelectMany(root => root.SelfAndDescendantContent)
                .FirstOrDefault(found => found.Kind == content.Kind
                    && found.TryGetValue(DiscoverySymbols.HardwareAlias, out var foundAlias)
                    && string.Equals(foundAlias, alias, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Proposes and validates hardware aliases; a process queries it as a service of its kind.</summary>
    public abstract class HardwareAliasService
    {
        /// <summary>The alias proposed for content on a diagram.</summary>
        public abstract string GetDefaultHardwareAlias(ISystemModelContent content);

        /// <summary>The alias proposed for a catalog item about to be added under <paramref name="parent"/> (in <paramref name="slot"/>) of a system.</summary>
        public abstract string GetDefaultHardwareAlias(string persistentSystemId, ISystemModelContent catalogItem, ISystemModelContent parent, int slot);

        /// <summary>True when <paramref name="hardwareAlias"/> may be the hardware alias of <paramref name="content"/>; otherwise gives the reason.</summary>
        public abstract bool ValidateHardwareAlias(string hardwareAlias, ISystemModelContent content, out string message);
    }

    /// <summary>Customizes what happens when content's hardware model is swapped for another.</summary>
    public abstract class ModelSwapCustomizationService
    {
        /// <summary>Called before the swap; the result is handed to <see cref="PostModelSwap"/>.</summary>
        public virtual object PreModelSwap(IProcess originalProcess) => null;

        /// <summary>Called after the swap with the state returned by <see cref="PreModelSwap"/>.</summary>
        public virtual void PostModelSwap(IProcess newProcess, object state)
        {
        }
    }

    /// <summary>Whether content may be edited.</summary>
    public interface ILockStatus
    {
        bool IsLocked { get; }

        /// <summary>Why the content is locked (empty when unlocked).</summary>
        string Reason { get; }
    }

    /// <summary>Gives the lock status of content.</summary>
    public interface ILockStatusProvider
    {
        ILockStatus GetLockStatus(ISystemModelContent content);
    }

    /// <summary>A lock status; targets carry theirs in <see cref="LockStatus.IsLockedSymbol"/>.</summary>
    public class LockStatus : ILockStatus
    {
        public static readonly ILockStatus Unlocked = new LockStatus(false, string.Empty);

        /// <summary>Set on a target while it is locked (for example while it runs).</summary>
        public static readonly DynamicPropertySymbol<bool> IsLockedSymbol = DynamicPropertySymbol
            .CreateBuilder<bool>("IsLocked", (XNamespace)DiscoverySymbols.SymbolsNamespace)
            .AsNonPersistent()
            .ToSymbol();

        public LockStatus(bool isLocked, string reason)
        {
            IsLocked = isLocked;
            Reason = reason ?? string.Empty;
        }

        public bool IsLocked { get; }

        public string Reason { get; }

        /// <summary>Locked when any of the targets is locked (the reason names them); otherwise <see cref="Unlocked"/>.</summary>
        public static ILockStatus Query(IEnumerable<ISystemModelContent> targets)
        {
            var locked = (targets ?? Enumerable.Empty<ISystemModelContent>())
                .Where(t => t.GetValue(IsLockedSymbol))
                .Select(t => t.Name)
                .ToList();
            return locked.Count == 0 ? Unlocked : new LockStatus(true, "Locked by " + string.Join(", ", locked));
        }
    }
}
