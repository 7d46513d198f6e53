using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Symbols = NationalInstruments.SystemModel.Symbols;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// MxSystem related extension functions
    /// </summary>
    internal static class SystemModelContentExtensions
    {
        /// <summary>
        /// Given a ISystemModelContent; determines whether it is kind of a daq device or not.
        /// </summary>
        /// <param name="content"></param>
        /// <returns>True, if it is kind of a daq device; otherwise, return false</returns>
        public static bool IsDaqKind(this ISystemModelContent content)
        {
            // This matches only these six DAQ kinds. Other kinds, such as FieldDAQ chassis or
            // TestScale modules, return false unless they are also of one of these kinds.
            return content.IsKind<DAQDeviceKind>()
                || content.IsKind<DAQPXIModuleKind>()
                || content.IsKind<DAQDesktopModuleKind>()
                || content.IsKind<DAQChassisKind>()
                || content.IsKind<CompactDAQModuleKind>()
                || content.IsKind<DAQAccessoryKind>();
        }

        /// <summary>
        /// Determines the simulated value of DAQmx discovery content
        /// </summary>
        /// <param name="content"></param>
        /// <returns>Returns whether the given discovery content is simulated</returns>
        public static bool IsContentSimulated(this ISystemModelContent content)
        {
            // Simulation is read from the matching discovery content, not from the content itself.
            var discoveryDevice = DiagramDiscoveryUtilities.FindMatchingDiscoveryContent(content);

            // Content with no discovery match, such as content added only in the designer, counts
            // as not simulated.
            if (discoveryDevice == null)
                return false;

            return discoveryDevice.GetValueOrProvidedSymbolDefault(DiscoverySymbols.IsSimulated);
        }

        /// <summary>
        /// Determines whether a device supports sensor power.
        /// </summary>
        /// <param name="content"></param>
        /// <returns>true if the device supports sensor power; false on the other hand</returns>
        public static bool IsSensorPowerSupported(this ISystemModelContent content)
        {
            // A FieldDAQ chassis supports sensor power only if every bank does, including the
            // chassis itself when it is a bank. A bank with the symbol unset counts as
            // unsupported. If there are no banks, All returns true.
            if (content.IsFieldDAQDevice())
            {
                //In FieldDAQ chassis, to determine it is single-bank or multi-bank
                return content.GetFieldDAQBanks().All(c => c.GetSymbolValueOrDefault(DAQmxSymbols.IsSensorPowerSupported, false));
            }

            // An unset symbol counts as not supported, so this never throws on missing data.
            return content.GetSymbolValueOrDefault(DAQmxSymbols.IsSensorPowerSupported, false);
        }

        /// <summary>
        /// Gets the symbol value or the default associated with it.
        /// </summary>
        /// <typeparam name="TValueType">Represents the type of the symbol value</typeparam>
        /// <param name="device">The device(<see cref=" ISystemModelContent"/>) whose value to be checked</param>
        /// <param name="symbol"> The symbol that refers to any of the dynamic levels</param>
        /// <param name="defaultValue"></param>
        /// <returns>The retrieved symbol value</returns>
        public static TValueType GetSymbolValueOrDefault<TValueType>(this ISystemModelContent device, DynamicPropertySymbol<TValueType> symbol, TValueType defaultValue)
        {
            // Checking IsValueSet first returns the caller's default for an unset symbol, instead
            // of whatever GetValue would give.
            if (!device.IsValueSet(symbol))
                return defaultValue;

            return device.GetValue(symbol);
        }

        /// <summary>
        /// Gets all FieldDAQ banks contained by the device, including the device itself
        /// </summary>
        /// <param name="device"></param>
        /// <returns>Null, if device kind is not FieldDAQDevice</returns>
        public static IEnumerable<ISystemModelContent> GetFieldDAQBanks(this ISystemModelContent device)
        {
            // Callers must check for the FieldDAQ kind first or handle null.
            // IsSensorPowerSupported does this check before enumerating.
            if (!device.IsFieldDAQDevice())
                return null;

            // The result includes the device itself when it is a bank, because
            // SelfAndDescendantContent is searched.
            return device.SelfAndDescendantContent.OfKind<FieldDAQBankKind>();
        }

        /// <summary>
        /// Gets the user alias from the given device.
        /// </summary>
        /// <param name="device"></param>
        /// <returns>A string containing the user alias</returns>
        public static string GetUserAlias(this ISystemModelContent device)
        {
            // An accessory has no alias of its own. It gets a composite alias of model name,
            // parent device alias and slot number.
            if (device.IsAccessory())
            {
                string deviceName = device.GetParentUserAliasForAccessory();
                return device.GetUserAliasForAccessory(deviceName);
            }

            string value;
            // Content without a hardware alias gives an empty string, never null.
            if (!device.TryGetValue(DiscoverySymbols.HardwareAlias, out value))
                return string.Empty;

            return value;
        }

        /// <summary>
        /// Gets the ModelName from the given device.
        /// </summary>
        /// <param name="device"><see cref="ISystemModelContent"/></param>
        /// <returns>A string containing the model name</returns>
        public static string GetModelName(this ISystemModelContent device)
        {
            // Content not attached to a curator gives an empty model name instead of being
            // queried.
            if (device.Curator == null)
                return string.Empty;

            if (!device.IsValueSet(Symbols.ModelName))
                return string.Empty;

            return device.GetValue(Symbols.ModelName);
        }

        /// <summary>
        /// Gets the slot number for the given accessory.
        /// </summary>
        /// <param name="accessory"></param>
        /// <returns>The slot number for the given accessory</returns>
        public static ulong GetSlotNumberForAccessory(this ISystemModelContent accessory)
        {
            // The connector is the nearest accessory slot at or above the accessory. Without one,
            // the slot number is 0.
            ISystemModelContent connector = accessory.GetConnectorForAccessory();
            if (connector == null)
                return 0;
            return connector.GetSlotNumberForConnector();
        }

        /// <summary>
        /// Gets the parent user alias for the given accessory.
        /// </summary>
        /// <param name="accessory"></param>
        /// <returns>The parent user alias for the given accessory</returns>
        public static string GetParentUserAliasForAccessory(this ISystemModelContent accessory)
        {
            // The parent device is the first device at or above the connector. If no connector or
            // device is found, the alias is empty, so the composite alias has an empty middle
            // part.
            ISystemModelContent connector = accessory.GetConnectorForAccessory();
            if (connector == null)
                return string.Empty;

            ISystemModelContent device = connector.SelfAndAncestorContent.FirstOrDefault(content => content.IsDevice());
            if (device == null)
                return string.Empty;

            return device.GetUserAlias();
        }

        /// <summary>
        /// Gets the slot number for the given connector.
        /// </summary>
        /// <param name="connector"></param>
        /// <returns>The slot number for the given connector.</returns>
        public static ulong GetSlotNumberForConnector(this ISystemModelContent connector)
        {
            // An unset slot number gives 0, the same value as a missing connector, so the two
            // cases cannot be told apart.
            if (!connector.IsValueSet(Symbols.SlotNumber))
                return 0;
            // The slot number value is converted to ulong.
            return (ulong)connector.GetValue(Symbols.SlotNumber);
        }

        /// <summary>
        /// Determines ifthe given content (NationalInstruments.SourceModel.ISystemModelContent) is a device or not
        /// </summary>
        /// <param name="hardware">The hardware</param>
        /// <returns>True, if the device is a device; false, otherwise.</returns>
        public static bool IsDevice(this ISystemModelContent hardware)
        {
            return hardware.IsKind<DeviceKind>();
        }

        /// <summary>
        /// Determines if the given content (NationalInstruments.SourceModel.ISystemModelContent) is an accessory or not
        /// </summary>
        /// <param name="hardware">The hardware</param>
        /// <returns>True, if the device is an accessory; false, otherwise.</returns>
        public static bool IsAccessory(this ISystemModelContent hardware)
        {
            return hardware.IsKind<AccessoryKind>();
        }

        /// <summary>
        /// Determines if the given content (NationalInstruments.SourceModel.ISystemModelContent) is an FieldDAQ chassis or not
        /// </summary>
        /// <param name="hardware">The hardware</param>
        /// <returns>True, if the device is an FieldDAQ chassis; false, otherwise.</returns>
        public static bool IsFieldDAQDevice(this ISystemModelContent hardware)
        {
            return hardware.IsKind<FieldDAQChassisKind>();
        }

        /// <summary>
        /// Determines if the given content (NationalInstruments.SourceModel.ISystemModelContent) is an FieldDAQ Bank or not
        /// </summary>
        /// <param name="hardware">The hardware</param>
        /// <returns>True, if the device is an FieldDAQ bank; false, otherwise.</returns>
        public static bool IsFieldDAQBank(this ISystemModelContent hardware)
        {
            return hardware.IsKind<FieldDAQBankKind>();
        }

        /// <summary>
        /// Determines if the given content (NationalInstruments.SourceModel.ISystemModelContent) is an CompactDAQ Module
        /// or TestScale module
        /// </summary>
        /// <param name="hardware">The hardware</param>
        /// <returns>True, if the device is an CompactDAQ Module or TestScale module; false, otherwise.</returns>
        public static bool IsCompactDaqOrTestScaleModuleKind(this ISystemModelContent hardware)
        {
            return hardware.IsKind<CompactDAQModuleKind>() || hardware.IsKind<TestScaleModuleKind>();
        }

        /// <summary>
        /// Determines whether the module is under the given chassis.
        /// </summary>
        /// <param name="module">The hardware</param>
        /// <param name="chassis"></param>
        /// <returns>True, if the module is under the chassis; false, otherwise.</returns>
        public static bool IsUnderChassis(this ISystemModelContent module, ISystemModelContent chassis)
        {
            // Only the nearest chassis ancestor counts. A module with no chassis ancestor matches
            // only a null chassis.
            var parent = module.AncestorContent.OfKind<ChassisKind>().FirstOrDefault();

            return parent == null && chassis == null || parent != null && chassis != null && parent.Equals(chassis);   
        }

        static bool IsAccessoryConnector(this ISystemModelContent discoveredContent)
        {
            return discoveredContent.IsKind<AccessorySlotKind>();
        }

        static string GetUserAliasForAccessory(this ISystemModelContent accessory, string deviceName)
        {
            string accessoryName = accessory.GetModelName();
            ulong slotNumber = accessory.GetSlotNumberForAccessory();
            // For example, model "M", device alias "Dev1" and slot 3 give "M/Dev1/3". The
            // invariant culture keeps the slot digits independent of locale.
            const string AccessoryUserAliasFormat = "{0}/{1}/{2}";

            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                AccessoryUserAliasFormat, accessoryName, deviceName, slotNumber);
        }

        static ISystemModelContent GetConnectorForAccessory(this ISystemModelContent accessory)
        {
            // The search includes the accessory itself, so content that is itself an accessory
            // slot returns itself.
            return accessory.SelfAndAncestorContent.FirstOrDefault(content => content.IsAccessoryConnector());
        }
    }
}
