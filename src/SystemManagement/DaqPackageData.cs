/*
 * Holds fixed driver-package requirements as static read-only package descriptions, each built
 * once through the HardwareDriverPackageInfo builder when the class is first used. They come in
 * four tiers: standard, network devices, RTSI and TestScale devices. Each tier has three entries:
 * a package for both Windows and Linux, and a runtime package for each platform alone. Within a
 * tier the three entries share one minimum version, and the tiers differ only in that version. The
 * package ids and display-name resources repeat unchanged across tiers.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Holds no mutable state, so any caller may read these fields at any time; the display-name
    /// values are fetched once, when the fields are initialized.
    /// </summary>
    internal static class DaqPackageData
    {
        /// <summary>
        /// Baseline tier, with the lowest minimum version of the four. Platform support is a flags
        /// union, so this one entry covers both Windows and Linux.
        /// </summary>
        public static readonly HardwareDriverPackageInfo StandardDriverPackage
            = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx", LocalizedStrings.DAQPackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("17.5.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows | PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// Windows-only runtime entry. It uses the same display-name resource as the Linux runtime
        /// entry, so the two differ only by package id and platform flag.
        /// </summary>
        public static readonly HardwareDriverPackageInfo WindowsDriverRuntimePackage
            = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx-runtime-core", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("17.5.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows)
                .Build();

        /// <summary>
        /// Linux counterpart of the Windows runtime entry, with its own package id and the same
        /// minimum version as the rest of its tier.
        /// </summary>
        public static readonly HardwareDriverPackageInfo LinuxDriverRuntimePackage
            = HardwareDriverPackageInfo.CreateBuilder("libnidaqmx", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("17.5.0")
                .WithSupportedPlatforms(PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// Same id and display name as StandardDriverPackage. Only the minimum version is higher
        /// (21.3.0 against 17.5.0), so a requirement built from this entry asks for a newer
        /// package.
        /// </summary>
        public static readonly HardwareDriverPackageInfo DriverPackageForNetworkDevices
          = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx", LocalizedStrings.DAQPackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("21.3.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows | PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// Network tier's Windows runtime entry; it mirrors WindowsDriverRuntimePackage except for
        /// the raised minimum version.
        /// </summary>
        public static readonly HardwareDriverPackageInfo WindowsDriverRuntimePackageForNetworkDevices
            = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx-runtime-core", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("21.3.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows)
                .Build();

        /// <summary>
        /// Network tier's Linux runtime entry, raised to the same minimum version as the rest of
        /// its tier.
        /// </summary>
        public static readonly HardwareDriverPackageInfo LinuxDriverRuntimePackageForNetworkDevices
            = HardwareDriverPackageInfo.CreateBuilder("libnidaqmx", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("21.3.0")
                .WithSupportedPlatforms(PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// RTSI tier. Its minimum version (21.0.0) sits between the standard and network tiers, so
        /// it is not the strictest requirement here.
        /// </summary>
        public static readonly HardwareDriverPackageInfo DriverPackageForRtsi
          = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx", LocalizedStrings.DAQPackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("21.0.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows | PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// Windows runtime entry for the RTSI tier, kept in step with DriverPackageForRtsi's
        /// minimum version.
        /// </summary>
        public static readonly HardwareDriverPackageInfo WindowsDriverRuntimePackageForRtsi
            = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx-runtime-core", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("21.0.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows)
                .Build();

        /// <summary>
        /// Linux runtime entry for the RTSI tier. All three RTSI entries must be changed together
        /// if that tier's version moves.
        /// </summary>
        public static readonly HardwareDriverPackageInfo LinuxDriverRuntimePackageForRtsi
            = HardwareDriverPackageInfo.CreateBuilder("libnidaqmx", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("21.0.0")
                .WithSupportedPlatforms(PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// TestScale tier, with the highest minimum version (22.8.0) of all the entries.
        /// </summary>
        public static readonly HardwareDriverPackageInfo DriverPackageForTestScaleDevices
         = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx", LocalizedStrings.DAQPackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("22.8.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows | PlatformSupportType.Linux)
                .Build();

        /// <summary>
        /// Windows runtime entry for the TestScale tier, matching its combined entry's version.
        /// </summary>
        public static readonly HardwareDriverPackageInfo WindowsDriverRuntimePackageForTestScaleDevices
            = HardwareDriverPackageInfo.CreateBuilder("ni-daqmx-runtime-core", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("22.8.0")
                .WithSupportedPlatforms(PlatformSupportType.Windows)
                .Build();

        /// <summary>
        /// Linux runtime entry for the TestScale tier.
        /// </summary>
        public static readonly HardwareDriverPackageInfo LinuxDriverRuntimePackageForTestScaleDevices
            = HardwareDriverPackageInfo.CreateBuilder("libnidaqmx", LocalizedStrings.DAQRuntimePackageDisplayName)
                .AsRequired()
                .WithMinimumRequiredVersion("22.8.0")
                .WithSupportedPlatforms(PlatformSupportType.Linux)
                .Build();
    }
}
