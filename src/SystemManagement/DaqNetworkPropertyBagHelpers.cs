using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using System.Linq;


namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    internal static class DaqNetworkPropertyBagHelpers
    {
        public static string GetDisplayName(IReadOnlyPropertyBag bag)
        {
            //This is the attribute in sysAPI that contains the DAQ device's display name in some format
            string driverUserAlias0 = (string)bag.GetPropertyOrDefault(AttributeTag.DriverUserAlias0, string.Empty);

            //Trim off the .local at the end of the mDNS hostname provided by sysAPI; sysAPI includes this and the configuration explorer doesn't
            if (driverUserAlias0.EndsWith(".local"))
            {
                // Removes exactly the six characters of ".local", so "cdaq-9185.local" becomes
                // "cdaq-9185"; the check is case-sensitive, so ".LOCAL" is kept.
                driverUserAlias0 = driverUserAlias0.Substring(0, driverUserAlias0.Length - 6);
            }

            // Returns an empty string when the bag has no alias property.
            return driverUserAlias0;
        }

        //mDNS-discovered, but not added to system
        public static bool IsDiscoveredButNotAddedDaqNetworkDeviceBag(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;
            //Real network-connected device
            bool connectsToNetwork = IsRealNetworkDevice(bag);
            //Bag uses the network expert, implying it was discovered via mDNS
            bool isNetworkBag = IsExpertInBag(bag, NetworkDriverProgramString);
            //Bag contains DAQ system device class, meaning it's an actual DAQ device
            bool isDaqSystemDeviceClassBag = IsDaqSystemDeviceClassBag(bag);
            //Bag uses DAQmx, implying that it's also been added to the system
            bool containsDaqmx = IsExpertInBag(bag, "daqmx");

            // Discovered-only means the network expert is present and the daqmx expert is absent;
            // once daqmx is added the bag moves to the added states below.
            return connectsToNetwork && isNetworkBag && isDaqSystemDeviceClassBag && !containsDaqmx;
        }


        //Device is added but not reserved-added system
        public static bool IsAddedButNotReservedDaqNetworkDeviceBag(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;

            // Added but never reserved, reserved elsewhere, or pending all count as not reserved
            // here, because only the success code counts as reserved.
            bool isAddedToSystem = IsAddedDaqNetworkDeviceBag(bag);
            ////Bag contains DAQ's "LastReservationStatus" property indicating that it's been reserved
            bool isNotReserved = !IsDaqLocalReservedBag(bag);

            return isAddedToSystem && isNotReserved;
        }

        //Chassis/module added (and added to software)
        public static bool IsAddedDaqNetworkDeviceBag(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;
            //Real network-connected device
            bool connectsToNetwork = IsRealNetworkDevice(bag);
            //Bag contains DAQ system device class, meaning it's an actual DAQ device
            bool isDaqSystemDeviceClassBag = IsDaqSystemDeviceClassBag(bag);
            //Bag uses DAQmx, implying that it's also been added to the system
            bool containsDaqmx = IsExpertInBag(bag, "daqmx");

            // Unlike the discovered test, this does not require the network expert, so an added
            // device matches whether or not it also carries it.
            return connectsToNetwork && isDaqSystemDeviceClassBag && containsDaqmx;
        }


        //Chassis added/not added, bag may be discovered or not
        public static bool IsPossiblyAddedDaqNetworkDeviceBag(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;
            //Real network-connected device
            bool connectsToNetwork = IsRealNetworkDevice(bag);
            //Bag contains DAQ system device class, meaning it's an actual DAQ device
            bool isDaqSystemDeviceClassBag = IsDaqSystemDeviceClassBag(bag);
            //Bag uses DAQmx, implying that it's also been added to the system
            bool containsDaqmx = IsExpertInBag(bag, "daqmx");

            // Either the device class or the daqmx expert is enough, so this also matches bags
            // that only one of the two marks.
            bool possiblyAddedToSystem = isDaqSystemDeviceClassBag || containsDaqmx;

            return connectsToNetwork && possiblyAddedToSystem;
        }

        /// <summary>
        /// Identifies the system-level bag by the IP network port service rather than by bus type,
        /// so it does not exclude simulated bags.
        /// </summary>
        public static bool IsSystemBagTheDaqNetworkDeviceForTheSystem(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;

            //Bag has DAQmx system device class (therefore it's a DAQ device)
            bool isDaqSystemDeviceClassBag = string.Equals((string)bag.GetPropertyOrDefault(AttributeTag.SystemDeviceClass, string.Empty),
                                                           DaqNetworkPropertyBagHelpers.DaqmxDeviceString);
            //The system has a service (therefore it's the device's system bag)
            bool hasBagForSystem = bag.HasService(ServiceType.IpNetworkPort);

            return isDaqSystemDeviceClassBag && hasBagForSystem;
        }

        /// <summary>
        /// This is the only way to query for a chassis in sysAPI
        /// </summary>
        public static bool IsDaqNetworkChassis(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;
            //Real network-connected device
            bool connectsToNetwork = IsRealNetworkDevice(bag);
            //Real DAQ/cDAQ chassis family
            int deviceFamily = (int)bag.GetPropertyOrDefault(DAQSysAPITags.DeviceFamily, 0);
            // Family 29 counts as both chassis and module, so a bag of that family can satisfy
            // both this test and the module test.
            bool isChassisFamily = deviceFamily == DaqSystemChassisFamily ||
                                   deviceFamily == ReservedDaqSystemDeviceFamilyMx;

            return connectsToNetwork && isChassisFamily;
        }

        /// <summary>
        /// Determines if a property bag is CONCEIVABLY a DAQ module
        /// </summary>
        /// <param name="bag"></param>
        /// <returns></returns>
        public static bool IsPossibleDaqNetworkModule(IReadOnlyPropertyBag bag)
        {
            if (bag == null) return false;
            //This network module can exist in a cDAQ chassis or as a network-attached module
            var connectsToBusType = bag.GetConnectsToBusType();
            // NotApplicable covers modules that sit directly on the network with no chassis bus.
            bool connectsToChassisOrNetwork = connectsToBusType == AttrBusType.CompactDAQChassis ||
                                              connectsToBusType == AttrBusType.NotApplicable;

            //Real DAQ/cDAQ module family
            int deviceFamily = (int)bag.GetPropertyOrDefault(DAQSysAPITags.DeviceFamily, 0);
            bool isModuleFamily = deviceFamily == DaqSystemModuleFamily ||
                                  deviceFamily == ReservedDaqSystemDeviceFamilyMx;

            // We consider DAQX bags to be simulated from the perspective of network simulation.
            // We do not want to list simulated DAQX bags as modules in the system for Network segments.
            bool isDaqXModule = isModuleFamily && IsSimulatedDeviceBag(bag);

            // Module-family bags flagged simulated are excluded, but non-simulated ones pass
            // whether or not they are on the network.
            return connectsToChassisOrNetwork && isModuleFamily && !isDaqXModule;
        }


        public static RegistrationState GetBagRegistrationState(IReadOnlyPropertyBag bag)
        {
            // Unlisted status codes, and bags with no status property (read as 0), fall through to
            // Pending.
            RegistrationState state = RegistrationState.Pending;
            // Dereferences bag without a null check, unlike the other public helpers; callers must
            // pass a non-null bag.
            switch (bag.GetPropertyOrDefault(DAQSysAPITags.LastReservationStatus, 0u).Value)
            {
                // 7000 means reserved by this host, 7001 held by another, 7002 awaiting a reboot
                // to finish reserving.
                case ErrorSuccessReservationCode:
                    state = RegistrationState.Registered;
                    break;
                case ErrorDeviceReservedCode:
                    state = RegistrationState.NotRegistered;
                    break;
                case ErrorUnknownErrorCode:
                case ErrorDevicePendingReservationReboot:
                    state = RegistrationState.Pending;
                    break;
            }

            return state;
        }

        private static bool IsSimulatedDeviceBag(IReadOnlyPropertyBag bag)
        {
            return (bool)bag.GetPropertyOrDefault(AttributeTag.SimulatedVirtual, false);
        }
        private static bool IsDaqSystemDeviceClassBag(IReadOnlyPropertyBag bag)
        {
            return string.Equals((string)bag.GetPropertyOrDefault(AttributeTag.SystemDeviceClass, string.Empty),
                                 DaqNetworkPropertyBagHelpers.DaqmxDeviceString);
        }
        private static bool IsDaqLocalReservedBag(IReadOnlyPropertyBag bag)
        {
            // Both checks are needed so a missing property is never treated as reserved, even
            // though its default 0 already differs from 7000.
            bool landingBagContainsReservationStatus = bag.ContainsProperty(DAQSysAPITags.LastReservationStatus);
            // The default is typed uint so Equals compares it against the uint success code; an
            // int default would never be equal.
            bool isReservedByThisProcess = Equals(bag.GetPropertyOrDefault(DAQSysAPITags.LastReservationStatus, 0u), ErrorSuccessReservationCode);
            return landingBagContainsReservationStatus && isReservedByThisProcess;
        }



        private static bool IsExpertInBag(IReadOnlyPropertyBag bag, string expertName)
        {
            var drivers = bag.GetExpertIndexedStringValues(AttributeTag.DriverProgName0);
            // The expert name match is exact and case-sensitive, so "DAQmx" would not match
            // "daqmx".
            return drivers.Contains(expertName);
        }
        private static bool IsRealNetworkDevice(IReadOnlyPropertyBag bag)
        {
            bool connectsToNetwork = bag.GetConnectsToBusType() == AttrBusType.Network;
            var isSimulatedDevice = IsSimulatedDeviceBag(bag);
            // Simulated network bags are excluded so that only physical devices appear in the
            // network state checks.
            return connectsToNetwork && !isSimulatedDevice;
        }

        public const string DaqmxDeviceString = "DAQmx Device";
        public const string NetworkDriverProgramString = "network";
        public const string DaqmxDriverProgramString = "daqmx";

        /// <summary>
        /// Device family values as reported by the DAQ system API attributes.
        /// </summary>
        private const int DaqSystemChassisFamily = 19;
        private const int DaqSystemModuleFamily = 20;
        private const int ReservedDaqSystemDeviceFamilyMx = 29;

        /// <summary>
        /// Reservation status codes stored in the LastReservationStatus attribute; 0 is also the
        /// default when the attribute is missing.
        /// </summary>
        private const uint ErrorUnknownErrorCode = 0u;
        private const uint ErrorSuccessReservationCode = 7000u;
        private const uint ErrorDeviceReservedCode = 7001u;
        private const uint ErrorDevicePendingReservationReboot = 7002u;
    }
}
