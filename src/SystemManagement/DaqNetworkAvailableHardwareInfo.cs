/*
 * Turns a property bag that describes a networked DAQ device into an immutable hardware record.
 * Build reads each value from the bag, with a fallback where the property may be missing. It then
 * decides the registration state with the caller's support predicate and hands everything to the
 * private constructor. The constructor forwards the shared values to AvailableHardwareInfo and
 * keeps the rest as get-only properties. This type adds no equality logic of its own and relies on
 * the base type for comparison.
 */
using System;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    internal sealed class DaqNetworkAvailableHardwareInfo :
        AvailableHardwareInfo,
        IEquatable<DaqNetworkAvailableHardwareInfo>
    {
        /// <summary>
        /// Private, so Build is the only way to create an instance. The base type receives
        /// string.Empty in the slot after the comment, and the IP address last.
        /// </summary>
        private DaqNetworkAvailableHardwareInfo(
            HardwareIdentifier hardwareIdentifier,
            string serialNumber,
            string displayName,
            string comment,
            string ipAddress,
            string macAddress,
            string tcpPrimaryHostname,
            Guid deviceGuid,
            Guid itemPropertyBagId,
            bool hardwareIsAddedButUnreserved,
            RegistrationState registrationState)
                : base(hardwareIdentifier, serialNumber, displayName, comment, string.Empty, ipAddress)
        {
            DeviceGuid = deviceGuid;
            MacAddress = macAddress;
            TcpPrimaryHostname = tcpPrimaryHostname;
            ItemPropertyBagId = itemPropertyBagId;
            HardwareIsAddedButUnreserved = hardwareIsAddedButUnreserved;
            RegistrationState = registrationState;
        }

        public Guid DeviceGuid { get; }

        public string MacAddress { get; }

        public string TcpPrimaryHostname { get; }

        public Guid ItemPropertyBagId { get; }

        /// <summary>IsHardwareAddedButUnreserved.</summary>
        public bool HardwareIsAddedButUnreserved { get; }

        /// <summary>Provide the registration state of this AvailableHardwareInfo.</summary>
        public override RegistrationState RegistrationState { get; }

        /// <summary>
        /// Returns null rather than throwing when the bag yields no hardware identifier, so callers
        /// must check the result. The argument check on bag runs before any property is read.
        /// </summary>
        public static DaqNetworkAvailableHardwareInfo Build(
            IReadOnlyPropertyBag bag,
            Func<HardwareIdentifier, bool> hardwareSupportPredicate,
            string connectionAddress = "")
        {
            Verifier.VerifyArgumentIsNotNull(bag, "bag");

            var hardwareIdentifier = bag.GetHardwareIdentifier();
            if (hardwareIdentifier is null)
            {
                return null;
            }

            // A missing serial number or comment becomes an empty string, never null.
            var serialNumber = (string)bag.GetPropertyOrDefault(AttributeTag.SerialNumber, string.Empty);
            var displayName = DaqNetworkPropertyBagHelpers.GetDisplayName(bag);
            var comment = (string)bag.GetPropertyOrDefault(AttributeTag.SystemUserComment, string.Empty);

            // Stays Guid.Empty when the bag has no DriverUniqueID0. When the property is present,
            // the cast unboxes it, so a stored value of any other type throws
            // InvalidCastException.
            var deviceGuid = Guid.Empty;
            if (bag.ContainsProperty(AttributeTag.DriverUniqueID0))
            {
                deviceGuid = (Guid)bag.GetProperty(AttributeTag.DriverUniqueID0);
            }

            // The connection address is only a fallback: a TcpAddrIP0 value in the bag wins, and
            // with neither present the default empty string is used.
            var ipAddress = (string)bag.GetPropertyOrDefault(AttributeTag.TcpAddrIP0, connectionAddress);
            var macAddress = (string)bag.GetPropertyOrDefault(AttributeTag.TcpDefaultPrimaryMAC, string.Empty);
            // The hostname is not read from the bag; it reuses the display name, so both
            // properties always hold the same string.
            var tcpPrimaryHostname = displayName;
            var propertyBagId = HardwareManagerUtilities.GetResourceIdentifier(bag);

            var isHardwareAddedButUnreserved =
                DaqNetworkPropertyBagHelpers.IsAddedButNotReservedDaqNetworkDeviceBag(bag);

            // A device that fails the support predicate is marked Unsupported, and its bag's own
            // registration state is never read. The identifier is fetched from the bag again here
            // rather than reusing the one checked above.
            var registrationState = hardwareSupportPredicate(bag.GetHardwareIdentifier())
                ? DaqNetworkPropertyBagHelpers.GetBagRegistrationState(bag)
                : RegistrationState.Unsupported;

            return new DaqNetworkAvailableHardwareInfo(
                hardwareIdentifier,
                serialNumber,
                displayName,
                comment,
                ipAddress,
                macAddress,
                tcpPrimaryHostname,
                deviceGuid,
                propertyBagId,
                isHardwareAddedButUnreserved,
                registrationState);
        }

        /// <summary>
        /// Delegates to the base comparison, so this type compares none of the fields it adds
        /// itself.
        /// </summary>
        public bool Equals(DaqNetworkAvailableHardwareInfo other) => base.Equals(other);
    }
}
