/*
 * Copies DAQmx device properties between a system API property bag and system model content, in
 * both directions. UpdateContentFromBag reads single tags, and indexed tag lists that each come
 * with a count tag, from a resource's bag into model symbols, converting each value on the way.
 * ApplyChangeToBag does the reverse for a change descriptor and then adds properties that depend
 * on the change mode. New resources get driver, alias and network settings; modifiable ones get a
 * reservation request; existing Compact DAQ or TestScale module kinds get a bus type, chosen by
 * IsInDaqChassis walking up the parent descriptors. TryGetSymbolChangeValue reads values for new
 * resources directly from the descriptor's symbol changes.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    public class DaqSystemApiResourceChangeService : SystemApiResourceChangeService
    {
        /// <summary>
        /// Each call passes a bag tag, the model symbol it fills and a lambda that converts the raw
        /// property into the symbol's type. Enum symbols are cast through int, or through uint for
        /// LED states, before the enum conversion.
        /// </summary>
        protected override void UpdateContentFromBag(ISystemApiBackEnd backEnd, ISystemModelContent content, IReadOnlyPropertyBag bag, IDiscoveryModificationContext context)
        {
            context.UpdateSymbolFromBag(bag, DAQSysAPITags.AccessoryCJCSensorEnabled, DAQmxSymbols.AccessoryCJCSensorEnabled, content, (x => (bool)x));

            context.UpdateSymbolFromBag<DigitalPowerUpStateLogicFamilyEnum>(bag, DAQSysAPITags.DigitalPowerUpStateLogicFamily, DAQmxSymbols.DigitalPowerUpStateLogicFamily, content, x => (DigitalPowerUpStateLogicFamilyEnum)(int)x.Value);

            context.UpdateSymbolFromBag<ReservationStatusEnum>(bag, DAQSysAPITags.LastReservationStatus, DAQmxSymbols.LastReservationStatus, content, (x => (ReservationStatusEnum)(int)x));

            context.UpdateSymbolFromBag(bag, DAQSysAPITags.SupportTestPanel, DAQmxSymbols.IsTestPanelSupported, content, (x => (bool)x));

            // List updates take the first indexed tag and then the count tag. Lists that share a
            // count tag, such as the digital power-up states here, are read against the same
            // count, so entries at the same index pair up.
            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.DigitalPowerUpState0,
                DAQSysAPITags.DigitalPowerUpStateCount, DAQmxSymbols.DigitalPowerUpStates, content,
                (property => (DigitalPowerUpStatesEnum)(int)property.Value));

            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.DigitalPullUpPullDownState0,
                DAQSysAPITags.DigitalPullUpPullDownCount, DAQmxSymbols.DigitalPullUpPullDownStates, content,
                (property => (DigitalPullUpPullDownEnum)(int)property.Value));

            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.StaticAOPowerUpStateValue0,
                DAQSysAPITags.StaticAOPowerUpStateCount, DAQmxSymbols.StaticAOPowerUpStates, content,
                (property => (double)property));

            // This list uses StaticAOPowerUpStateCount, the same count as the value list above, so
            // the value and the type at one index belong together.
            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.StaticAOPowerUpStateType0,
                DAQSysAPITags.StaticAOPowerUpStateCount, DAQmxSymbols.StaticAOPowerUpStateTypes, content,
                (property => (StaticAoPowerUpStatesEnum)(int)property.Value));

            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.PoweredSensorEnabled0,
                DAQSysAPITags.PoweredSensorCount, DAQmxSymbols.SensorPowerEnabledStates, content,
                (property => (bool)property.Value));

            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.PoweredSensorStateValue0,
                DAQSysAPITags.PoweredSensorCount, DAQmxSymbols.SensorPowerValues, content,
                (property => (double)property));

            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, DAQSysAPITags.PoweredSensorType0,
                DAQSysAPITags.PoweredSensorCount, DAQmxSymbols.SensorPowerTypes, content,
                (property => (SensorPowerTypesEnum)(int)property.Value));

            // LED names and LED states share PhysElementLedCount. States are cast through uint,
            // unlike the other enum lists.
            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, AttributeTag.PhysElementLedName0,
                AttributeTag.PhysElementLedCount, DAQmxSymbols.LedStateNames, content,
                (property => (string)property));

            ResourceChangeServiceUtilities.UpdateListSymbolFromBag(context, bag, AttributeTag.PhysElementLedState0,
                AttributeTag.PhysElementLedCount, DAQmxSymbols.LedStates, content,
                (property => (LedStateEnum)(uint)property.Value));

            context.UpdateSymbolFromBag(bag, AttributeTag.TcpDefaultPrimaryMAC, DAQmxSymbols.MACAddress, content,
                (property => (string)property));
        }

        /// <summary>
        /// Returns true for modifiable, existing and new resources only. Any other mode returns
        /// false.
        /// </summary>
        protected override bool SupportsChangeModeForDeployment(ResourceChangeMode mode)
        {
            return mode == ResourceChangeMode.ModifiableResource ||
                   mode == ResourceChangeMode.ExistingResource ||
                   mode == ResourceChangeMode.NewResource;
        }

        /// <summary>
        /// Writes symbol values from the descriptor back into the bag. For list updates the count
        /// tag comes before the first indexed tag, which is the reverse of the argument order in
        /// UpdateContentFromBag.
        /// </summary>
        protected override void ApplyChangeToBag(ISystemApiBackEnd backEnd, ResourceChangeDescriptor changeDescriptor, PropertyBag bag, IResourceChangeContext context)
        {
            // specialIsCreationAllowList is used to avoid error reading accessory cJC properties for compact DAQ devices
            bool specialIsCreationAllowList = changeDescriptor.Mode == ResourceChangeMode.ExistingResource;
            // The flag is true only in ExistingResource mode and is passed to both single-value
            // updates here.
            SystemApiModificationServiceContextExtensions.UpdateBagFromChangeDescriptor(bag, DAQSysAPITags.AccessoryCJCSensorEnabled,
                DAQmxSymbols.AccessoryCJCSensorEnabled, changeDescriptor, x => (SysProperty)x, specialIsCreationAllowList);

            SystemApiModificationServiceContextExtensions.UpdateBagFromChangeDescriptor<DigitalPowerUpStateLogicFamilyEnum>(bag, DAQSysAPITags.DigitalPowerUpStateLogicFamily, DAQmxSymbols.DigitalPowerUpStateLogicFamily, changeDescriptor, x => (SysProperty)(int)x, specialIsCreationAllowList);

            // The alias is read once, falling back to the symbol's default. Each power-up line
            // name is then prefixed with it, so alias Dev1 and line port0/line3 become
            // Dev1/port0/line3.
            var hardwareAlias = changeDescriptor.Content.GetValueOrProvidedSymbolDefault(DiscoverySymbols.HardwareAlias);
            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.DigitalPowerUpStateCount,
                DAQSysAPITags.DigitalPowerUpPhysChan0, DAQmxSymbols.DigitalPowerUpStateLines, changeDescriptor,
                x => hardwareAlias + "/" + x);

            // Power-up states use the same DigitalPowerUpStateCount as the line names above, so
            // state i pairs with line i.
            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.DigitalPowerUpStateCount,
                DAQSysAPITags.DigitalPowerUpState0, DAQmxSymbols.DigitalPowerUpStates, changeDescriptor,
                x => (int)x, true);

            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.DigitalPullUpPullDownCount,
                DAQSysAPITags.DigitalPullUpPullDownState0, DAQmxSymbols.DigitalPullUpPullDownStates, changeDescriptor,
                x => (int)x, true);

            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.StaticAOPowerUpStateCount,
                DAQSysAPITags.StaticAOPowerUpStateValue0, DAQmxSymbols.StaticAOPowerUpStates, changeDescriptor,
                x => x, true);

            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.StaticAOPowerUpStateCount,
                DAQSysAPITags.StaticAOPowerUpStateType0, DAQmxSymbols.StaticAOPowerUpStateTypes, changeDescriptor,
                x => (int)x, true);

            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.PoweredSensorCount,
                DAQSysAPITags.PoweredSensorEnabled0, DAQmxSymbols.SensorPowerEnabledStates, changeDescriptor,
                x => x, true);

            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.PoweredSensorCount,
                DAQSysAPITags.PoweredSensorStateValue0, DAQmxSymbols.SensorPowerValues, changeDescriptor,
                x => x, true);

            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, DAQSysAPITags.PoweredSensorCount,
                DAQSysAPITags.PoweredSensorType0, DAQmxSymbols.SensorPowerTypes, changeDescriptor, x => (int)x, true);

            // LED states go from enum to int to uint, which mirrors the uint cast used when
            // reading them.
            ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptorList(bag, AttributeTag.PhysElementLedCount,
                AttributeTag.PhysElementLedState0, DAQmxSymbols.LedStates, changeDescriptor, x => (uint)(int)x, true);

            // A new resource gets exactly one driver entry, "daqmx". Alias, IP addresses, MAC and
            // hostname are written only when the descriptor carries a change for them.
            if (changeDescriptor.Mode == ResourceChangeMode.NewResource)
            {
                bag.SetProperty(AttributeTag.NumberOfDrivers, 1);
                bag.SetProperty(AttributeTag.DriverProgName0, "daqmx");

                string alias;
                // TryGetSymbolChangeValue looks only at the symbol changes and not at current
                // content values. If the alias is not among the changes, DriverUserAlias0 stays
                // unset.
                if (TryGetSymbolChangeValue(changeDescriptor, DiscoverySymbols.HardwareAlias, out alias))
                {
                    bag.SetProperty(AttributeTag.DriverUserAlias0, alias);
                }

                IReadOnlyList<System.Net.IPAddress> ipAddresses;
                if (TryGetSymbolChangeValue(changeDescriptor, DiscoverySymbols.ConnectionIPAddress, out ipAddresses))
                {
                    // The address count is written first, followed by one tag per address. Each
                    // tag is found by adding the index to TcpAddrIP0, so two addresses set
                    // TcpNumberOfAddr to 2 and fill TcpAddrIP0 and TcpAddrIP0 + 1.
                    bag.SetProperty(AttributeTag.TcpNumberOfAddr, ipAddresses.Count);

                    int index = 0;
                    foreach (var ipAddress in ipAddresses)
                    {
                        bag.SetProperty(AttributeTag.TcpAddrIP0 + index, ipAddress.ToString());
                        index++;
                    }
                }

                // The MAC address is written with the flag set to false, whereas the reservation
                // update below passes true.
                ResourceChangeServiceUtilities.UpdateBagFromChangeDescriptor(bag, AttributeTag.TcpDefaultPrimaryMAC, DAQmxSymbols.MACAddress, changeDescriptor, x => (SysProperty)x, false);

                string hostname;
                if (TryGetSymbolChangeValue(changeDescriptor, DiscoverySymbols.ConnectionHostname, out hostname))
                {
                    bag.SetProperty(AttributeTag.TcpPrimaryHostname, hostname);
                }
            }
            // Only modifiable resources write a requested reservation status. The enum is cast to
            // int and then to uint.
            if (changeDescriptor.Mode == ResourceChangeMode.ModifiableResource)
            {
                SystemApiModificationServiceContextExtensions.UpdateBagFromChangeDescriptor<RequestedReservationStatusEnum>(bag, DAQSysAPITags.RequestedReservationStatus, DAQmxSymbols.RequestedReservationStatus, changeDescriptor, x => (SysProperty)(uint)(int)x, true);
            }

            // Compact DAQ and TS modules require the connects to bus type to be explicitly provided when they are created
            if (changeDescriptor.Mode == ResourceChangeMode.ExistingResource && changeDescriptor.Content.IsCompactDaqOrTestScaleModuleKind())
            {
                // DaqChassis is chosen when any ancestor descriptor is of DAQChassisKind,
                // otherwise CompactDaq. The value is stored as uint.
                AttrBusType busType = IsInDaqChassis(changeDescriptor) ? AttrBusType.DaqChassis : AttrBusType.CompactDaq;
                bag.SetProperty(AttributeTag.ConnectsToBusType, (uint)busType);
            }
        }

        /// <summary>
        /// Recursively checks each parent. It returns true at the first ancestor of DAQChassisKind
        /// and false once the chain ends. A parent with null content counts as not a chassis, and
        /// the walk continues above it. For example, module → DAQ chassis returns true in one step,
        /// while module → other chassis → root returns false.
        /// </summary>
        private bool IsInDaqChassis(ResourceChangeDescriptor changeDescriptor)
        {
            var changeParent = changeDescriptor.Parent;
            if (changeParent == null)
            {
                return false;
            }

            bool isDaqChassisKind = changeParent.Content?.IsKind<DAQChassisKind>() ?? false;

            if (isDaqChassisKind)
            {
                return true;
            }

            bool isChassisInDaqChassis = IsInDaqChassis(changeParent);

            return isChassisInDaqChassis;
        }

        private static bool TryGetSymbolChangeValue<T>(ResourceChangeDescriptor changeDescriptor, DynamicPropertySymbol<T> symbol, out T value)
        {
            // Symbols are compared by reference identity; casting to object bypasses any
            // overloaded ==. If several changes match, the first one wins.
            var symbolValueChange = changeDescriptor.SymbolChanges.FirstOrDefault(x => (object)x.Symbol == (object)symbol);
            if (symbolValueChange != null)
            {
                // The target value is cast to T through object, so a value of another type throws
                // InvalidCastException.
                value = (T)(object)symbolValueChange.TargetValue;
                return true;
            }
            // When no change matches, default(T) is returned together with false, and callers skip
            // the property.
            value = default(T);
            return false;
        }
    }
}
