using System.Reflection;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Hosting;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>One item per Build path, each checked for the values its own Build computed.</summary>
    public class CatalogItemBuildTests
    {
        private static HostCatalog Catalog => CatalogHost.Catalog;

        private static string[] Names(string prefix, int count) => Enumerable.Range(0, count).Select(i => prefix + i).ToArray();

        private static ISystemModelContent Child(ISystemModelContent parent, string name) => Assert.Single(parent.ChildContent, c => c.Name == name);

        private static void AssertDiagnostics(ISystemModelContent content, int modes, bool selfCalibration)
        {
            Assert.Equal(modes, content.GetValue(DiscoverySymbols.SupportedResetModes));
            Assert.Equal(modes, content.GetValue(DiscoverySymbols.SupportedSelfTestModes));
            Assert.Equal(selfCalibration, content.GetValue(DiscoverySymbols.SupportsSelfCalibration));
        }

        private static void AssertConnector(ISystemModelContent connector, string type, System.Xml.Linq.XName connectorItem)
        {
            Assert.Equal(ConnectorPortKind.Name, connector.Kind);
            Assert.Equal(type, connector.GetValue(Symbols.ConnectorType));
            Assert.Equal(connectorItem.ToString(), connector.GetValue(Symbols.ConnectorCatalogItem));
        }

        [Fact]
        public void CSeriesModule_HasChannelsSlotConnectorAndNoFpgaInternalsWithoutTheControllerPlugin()
        {
            var module = Catalog.GetItem(NI9201_72C5CatalogItem.Name);
            var metadata = Catalog.Metadata[NI9201_72C5CatalogItem.Name];

            Assert.Equal(CompactDAQModuleKind.Name, module.Kind);
            Assert.Equal(LocalizedStrings.CSeriesVoltageInputModule, module.GetValue(Symbols.Description));
            Assert.Equal(Names("ai", 8), module.GetValue(DAQmxSymbols.AIChannels));
            Assert.Equal(new[] { CatalogItemUtilities.AnalogInputPanel }, module.GetValue(SoftFrontPanelSymbols.SupportedSoftFrontPanels));
            AssertDiagnostics(module, 1, false);
            AssertConnector(Assert.Single(module.ChildContent), "cSeries", CompactDaqConnectorCatalogItem.Name);
            Assert.Equal(CompactDaqConnectorCatalogItem.Name, metadata.ModuleConnectorCatalogItem);
            Assert.Equal(new HardwareIdentifier(9, 4243, 29381), metadata.HardwareIdentifier);

            // Without the controller plug-in the FPGA helper changes nothing, not even the label.
            Assert.Null(module.Internals);
            Assert.False(module.IsValueSet(Symbols.LabelName));
            var copy = Catalog.Instantiate(NI9201_72C5CatalogItem.Name);
            Assert.False(new CSeriesFpgaSdHelper(new CatalogItemBuilder(Catalog.Items)).TryAddFpgaInternals(copy, "moduleType", "label"));
            Assert.False(copy.IsValueSet(Symbols.LabelName));
        }

        [Fact]
        public void FieldDaqDevice_HoldsImmovableCopiesOfItsBanksInItsSlots()
        {
            var device = Catalog.GetItem(NIFD11601_7A07CatalogItem.Name);

            Assert.Equal(FieldDAQChassisKind.Name, device.Kind);
            Assert.True(device.GetValue(Symbols.IsTransient));
            AssertDiagnostics(device, 1, false);
            Assert.Equal(new[] { "Ethernet", "NetworkController", "Slot1", "Slot2" }, device.ChildContent.Select(c => c.Name));
            Assert.Equal(NetworkControllerKind.Name, Child(device, "NetworkController").Kind);

            var banks = device.GetFieldDAQBanks().ToList();
            Assert.Equal(2, banks.Count);
            Assert.NotSame(banks[0], banks[1]);
            for (int slot = 1; slot <= 2; slot++)
            {
                var slotContent = Child(device, $"Slot{slot}");
                AssertConnector(Child(slotContent, $"Slot{slot}Connector"), $"Slot{slot}Connector", CompactDaqConnectorCatalogItem.Name);
                var bank = Child(slotContent, NIFD11601_7A06CatalogItem.Name.LocalName);
                Assert.Contains(bank, banks);
                Assert.Equal(LocalizedStrings.FieldDAQVoltageInputDevice, bank.GetValue(Symbols.AliasName));
                Assert.True(bank.GetValue(Symbols.Immovable));
                Assert.True(bank.GetValue(DiscoverySymbols.IsHardwareAliasReadOnly));
                Assert.Equal(new[] { 5.0, 5.0, 5.0, 5.0 }, bank.GetValue(DAQmxSymbols.SensorPowerValues));
            }
            // Every bank supports sensor power, so the device does; the catalog's own bank entry stays as built.
            Assert.True(device.IsSensorPowerSupported());
            Assert.False(Catalog.GetItem(NIFD11601_7A06CatalogItem.Name).IsValueSet(Symbols.Immovable));
            Assert.False(Catalog.GetItem(NIFD11603_7945CatalogItem.Name).IsSensorPowerSupported());
        }

        [Fact]
        public void CompactDaqChassis_HasNumberedSlotsWithCompactDaqConnectors()
        {
            var chassis = Catalog.GetItem(NIcDAQ9178_74A4CatalogItem.Name);

            Assert.Equal(CompactDAQUSBChassisKind.Name, chassis.Kind);
            Assert.Equal(LocalizedStrings.CompactDAQChassis, chassis.GetValue(Symbols.Description));
            AssertDiagnostics(chassis, 1, false);
            Assert.Equal(new[] { "USB" }.Concat(Names("Slot", 9).Skip(1)), chassis.ChildContent.Select(c => c.Name));
            for (int slot = 1; slot <= 8; slot++)
            {
                var slotContent = Child(chassis, $"Slot{slot}");
                Assert.Equal(SlotKind.Name, slotContent.Kind);
                Assert.Equal(slot, slotContent.GetValue(Symbols.SlotNumber));
                AssertConnector(Assert.Single(slotContent.ChildContent), $"Slot{slot}Connector", CompactDaqConnectorCatalogItem.Name);
            }
        }

        [Fact]
        public void TestScaleChassis_HasSlotsWithTestScaleConnectors()
        {
            var chassis = Catalog.GetItem(NITS15000_7ADCCatalogItem.Name);
            var metadata = Catalog.Metadata[NITS15000_7ADCCatalogItem.Name];

            Assert.Equal(TestScaleChassisKind.Name, chassis.Kind);
            Assert.Equal(LocalizedStrings.TestScaleChassis, chassis.GetValue(Symbols.Description));
            Assert.Equal(9, chassis.ChildContent.Count());
            AssertConnector(Assert.Single(Child(chassis, "Slot8").ChildContent), "Slot8Connector", TestScaleConnectorCatalogItem.Name);
            Assert.Equal(new HardwareIdentifier(2, 0x3923, 0x7ADC), metadata.HardwareIdentifier);
            Assert.Equal(HardwareDetection.NotDetected, metadata.HardwareDetection);
        }

        [Fact]
        public void UsbDevice_HasChannelsLinesAcrossPortsAndAUsbPort()
        {
            var device = Catalog.GetItem(NIUSB6001_76BFCatalogItem.Name);
            var metadata = Catalog.Metadata[NIUSB6001_76BFCatalogItem.Name];
            var lines = Names("port0/line", 8).Concat(Names("port1/line", 4)).Append("port2/line0");

            Assert.Equal(LowCostUSBDeviceKind.Name, device.Kind);
            Assert.Equal(LocalizedStrings.MultifunctionIODevice, device.GetValue(Symbols.Description));
            Assert.Equal(Names("ai", 8), device.GetValue(DAQmxSymbols.AIChannels));
            Assert.Equal(lines, device.GetValue(DAQmxSymbols.DILines));
            Assert.Equal(lines, device.GetValue(DAQmxSymbols.DOLines));
            Assert.Equal(Names("port", 3), device.GetValue(DAQmxSymbols.DOPorts));
            Assert.Equal(5, device.GetValue(SoftFrontPanelSymbols.SupportedSoftFrontPanels).Count());
            AssertDiagnostics(device, 1, false);
            Assert.Equal("USB", Assert.Single(device.ChildContent).GetValue(Symbols.ConnectorType));
            Assert.Equal(new HardwareIdentifier(2, 0x3923, 0x76BF), metadata.HardwareIdentifier);
            Assert.Equal(HardwareDetection.PlatformRequired, metadata.HardwareDetection);
            Assert.Equal(PlatformSupportType.WindowsRequired, metadata.SupportedPlatforms);
        }

        [Fact]
        public void PxiModule_HasPowerUpStatesForItsLinesAnAccessorySlotAndAPxiConnector()
        {
            var module = Catalog.GetItem(MIVETEC6251_70ADCatalogItem.Name);

            Assert.Equal(MSeriesPXIModuleKind.Name, module.Kind);
            Assert.Equal(Names("ai", 16), module.GetValue(DAQmxSymbols.AIChannels));
            AssertDiagnostics(module, 1, true);
            Assert.True(module.GetValue(DAQmxSymbols.IsDigitalPowerUpStateSupported));
            Assert.Equal(module.GetValue(DAQmxSymbols.DILines), module.GetValue(DAQmxSymbols.DigitalPowerUpStateLines));
            Assert.Equal(Enumerable.Repeat(DigitalPowerUpStatesEnum.Tristate, 24), module.GetValue(DAQmxSymbols.DigitalPowerUpStates));
            AssertConnector(Child(module, "PXI"), "PXI", PxiHybridConnectorCatalogItem.Name);
            Assert.Equal(AccessorySlotKind.Name, Child(module, "Connector0").Kind);
            Assert.Equal(PxiHybridConnectorCatalogItem.Name, Catalog.Metadata[MIVETEC6251_70ADCatalogItem.Name].ModuleConnectorCatalogItem);
        }

        [Fact]
        public void PxieModule_HasStaticAoPowerUpStatesAndRangesAndAPxieConnector()
        {
            var module = Catalog.GetItem(NIPXIe4322_76ABC4C4CatalogItem.Name);
            var metadata = Catalog.Metadata[NIPXIe4322_76ABC4C4CatalogItem.Name];

            Assert.Equal(SCExpressPXIeModuleKind.Name, module.Kind);
            Assert.Equal(Names("ao", 8), module.GetValue(DAQmxSymbols.AOChannels));
            Assert.True(module.GetValue(DAQmxSymbols.IsStaticAOPowerUpStateSupported));
            Assert.Equal(Names("ao", 8), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateLines));
            Assert.Equal(new double[8], module.GetValue(DAQmxSymbols.StaticAOPowerUpStates));
            Assert.Equal(Enumerable.Repeat(StaticAoPowerUpStatesEnum.HighImpedance, 8), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateTypes));
            Assert.Equal(Enumerable.Repeat(7, 8), module.GetValue(DAQmxSymbols.StaticAOPowerUpSupportedTypes));
            Assert.Equal((-16.0, 16.0), (module.GetValue(DAQmxSymbols.StaticAOPowerUpStateVoltageMinValue), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateVoltageMaxValue)));
            Assert.Equal((-0.02, 0.02), (module.GetValue(DAQmxSymbols.StaticAOPowerUpStateCurrentMinValue), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateCurrentMaxValue)));
            AssertConnector(Child(module, "PXIe"), "PXIe", PxiePeripheralConnectorCatalogItem.Name);
            Assert.Equal(new[] { "PXIe SC 8-chan analog output" }, Child(module, "Connector0").GetValue(Symbols.CompatibleAccessories));
            Assert.Equal(new HardwareIdentifier(1, 0x1093, 0x76ABC4C4), metadata.HardwareIdentifier);
            Assert.Equal(new[] { 0x76AB }, metadata.AdditionalIds);
        }

        [Fact]
        public void PciBoard_HasAccessorySlotsAndADesktopConnector()
        {
            var board = Catalog.GetItem(NIPCI6224_70F2CatalogItem.Name);
            var lines = board.GetValue(DAQmxSymbols.DILines);

            Assert.Equal(MSeriesPCIModuleKind.Name, board.Kind);
            Assert.Equal(48, lines.Count);
            Assert.Equal(("port0/line31", "port1/line0", "port2/line7"), (lines[31], lines[32], lines[47]));
            Assert.Equal(Enumerable.Repeat(DigitalPowerUpStatesEnum.Tristate, 48), board.GetValue(DAQmxSymbols.DigitalPowerUpStates));
            AssertDiagnostics(board, 1, true);
            Assert.Equal(new[] { "Connector0", "Connector1", "Desktop" }, board.ChildContent.Select(c => c.Name));
            for (int index = 0; index < 2; index++)
            {
                var slot = Child(board, $"Connector{index}");
                Assert.Equal(AccessorySlotKind.Name, slot.Kind);
                Assert.Equal(index, slot.GetValue(Symbols.SlotNumber));
                Assert.Equal(index == 0 ? LocalizedStrings.Connector0 : LocalizedStrings.Connector1, slot.GetValue(Symbols.LabelName));
                Assert.Equal(new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, slot.GetValue(Symbols.CompatibleAccessories));
            }
            AssertConnector(Child(board, "Desktop"), "Desktop", DesktopSlotConnectorInfo.DesktopSlotConnectorName);
        }

        [Fact]
        public void Accessory_ClearsDiagnosticsAndCarriesItsFamilies()
        {
            var accessory = Catalog.GetItem(NISCB100_44CCatalogItem.Name);
            var metadata = Catalog.Metadata[NISCB100_44CCatalogItem.Name];

            Assert.Equal(DAQAccessoryKind.Name, accessory.Kind);
            Assert.Equal(LocalizedStrings.DAQAccessory, accessory.GetValue(Symbols.Description));
            Assert.True(accessory.IsValueSet(DiscoverySymbols.SupportedResetModes));
            AssertDiagnostics(accessory, 0, false);
            Assert.True(accessory.GetValue(DAQmxSymbols.AccessoryHasCJCSensor));
            Assert.False(accessory.GetValue(DAQmxSymbols.AccessoryCJCSensorEnabled));
            Assert.Empty(accessory.ChildContent);
            Assert.Equal(new[] { "100-Pin TIO", "100-Pin TB" }, metadata.AccessoryFamilies);
            Assert.Equal(new HardwareIdentifier(13, 4243, (uint)AccessoryType.SCB100_44C), metadata.HardwareIdentifier);
        }

        [Fact]
        public void ConnectorItem_IsARootOfItsPortKind()
        {
            var connector = Catalog.GetItem(CompactDaqConnectorCatalogItem.Name);
            var metadata = Catalog.Metadata[CompactDaqConnectorCatalogItem.Name];

            Assert.Equal(CompactDAQConnectorPortKind.Name, connector.Kind);
            Assert.Equal("CompactDAQDefinition", connector.Name);
            Assert.Empty(connector.ChildContent);
            Assert.Equal(CompactDAQConnectorPortKind.Name, metadata.ConnectorPortKind);
            Assert.Equal(CatalogAccessModifier.Internal, metadata.AccessModifier);
        }

        [Fact]
        public void RtsiCable_IsABareRootKnownByVendorAndProductName()
        {
            var cable = Catalog.GetItem(RtsiCatalogItem.Name);
            var metadata = Catalog.Metadata[RtsiCatalogItem.Name];

            Assert.Equal(RtsiKind.Name, cable.Kind);
            Assert.Equal("RtsiCable", cable.Name);
            Assert.Equal(LocalizedStrings.RtsiCableDisplayName, cable.GetValue(Symbols.Description));
            Assert.Empty(cable.ChildContent);
            Assert.False(cable.IsValueSet(DiscoverySymbols.SupportedResetModes));
            Assert.Null(metadata.HardwareIdentifier);
            var identifier = typeof(RtsiCatalogItem).GetCustomAttribute<WithHardwareIdentifierMetadataAttribute>(false);
            Assert.Equal((identifier.VendorName, RtsiCatalogItem.DiscoveryName), (metadata.VendorName, metadata.ProductName));
            Assert.NotNull(metadata.VendorName);
            Assert.Equal(HardwareDetection.Undetectable, metadata.HardwareDetection);
        }
    }
}
