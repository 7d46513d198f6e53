/*
 * Describes one USB multifunction I/O device for the system-design catalog. Unlike a plain export,
 * its catalog attribute marks it with the Internal access modifier, and it also has hardware
 * detection disabled and Windows-only support. Build creates the USB device node, then sets on it
 * analog, counter and digital channel names, three digital ports used in both directions, soft
 * front panel types, diagnostic support and a Tristate power-up state for every digital line.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Represents a USB-6251 OEM.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6251OEM_729ECatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 14627, 29342)]
    [WithHardwareDetectionMetadata(HardwareDetection.Disable)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6251OEM_729ECatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Name of the hardware item. This is the XML qualified name of the item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Local name of the hardware item. This is the name used in the catalog XML.
        /// </summary>
        private const string LocalName = "NIUSB6251OEM_729E";

        /// <summary>
        /// Builds a logical model for this hardware item in the specified builder.
        /// </summary>
        /// <param name="builder">Builder on which to build the model in</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later call sets values on this returned node, so creating it comes first.
            var mseries = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // One list of lines over ports 0, 1 and 2 serves as input lines, output lines and the
            // power-up line list, so all three stay identical.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // Shared by input and output ports, in the same port order as the tuples above.
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(mseries, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Beside the entries of the smaller devices, this list adds _aignd_vs_aisense2; the
            // ao0 and ao1 pairs match the two output channels.
            builder.SetValue(mseries, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd",
                "_ao1_vs_aognd",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
            });
            builder.SetValue(mseries, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(mseries, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(mseries, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // The same lines are set for input and output, so each line can serve either
            // direction.
            builder.SetValue(mseries, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(mseries, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(mseries, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(mseries, DAQmxSymbols.DOPorts, portNames);

            var softFrontPanelTypes = new List<string>
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };

            // One panel type per channel kind configured above.
            builder.SetValue(mseries, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanelTypes);

            CatalogItemUtilities.AddDiagnosticSupport(builder, mseries, true);
            // 24 equals 8 + 8 + 8, the second elements of the tuples behind digitalLineNames, so
            // changing those tuples means changing this count too.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                mseries,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
        }
    }
}
