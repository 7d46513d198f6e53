/*
 * Describes one PCI multifunction board to the system catalog under the S Series PCI module kind.
 * Build gets a module helper from the builder and creates the root process, then writes analog
 * input, counter and digital channel lists, supported soft front panels, diagnostic support, one
 * accessory slot and a desktop slot connector onto it. Each step after CreateRoot uses the module
 * that call returns, so root creation must stay first.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Catalog;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Catalog;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel;

/// <summary>
///     An exported catalog item for NIPCI6133_1AD0.
/// </summary>
[ExportItemToCatalog(typeof(NIPCI6133_1AD0CatalogItem))]
[WithHardwareIdentifierMetadata(1, 0x1093, 0x1AD0)]
[WithHardwareDetectionMetadata(HardwareDetection.UseManagementDatabase)]
public class NIPCI6133_1AD0CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
{
    // The Name of this Process within this plugin
    private const string LocalName = "NIPCI6133_1AD0";

    /// <summary>
    ///     The fully qualified name of the catalog item.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <summary>
    ///     Populates the catalog item with the required metadata.
    /// </summary>
    /// <param name="builder">
    ///     A builder for the catalog item.
    /// </param>
    public void Build(ICatalogItemBuilder builder)
    {
        IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

        IProcess module = highLevelHelper.CreateRoot(
            SSeriesPCIModuleKind.Name,
            LocalizedStrings.MultifunctionIODevice,
            localName: LocalName,
            organizerVersion: 1);

        // The (0, 8) pair is passed as a tuple, and the one resulting array is reused below for
        // both digital input and digital output lines.
        string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8));
        // A single port name, shared by the DI and DO port settings.
        string[] ports = { "port0" };

        builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
        // Counter input lists two counters, while counter output adds freqout, so that name is
        // offered only for output.
        builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
        builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
        builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
        builder.SetValue(module, DAQmxSymbols.DIPorts, ports);
        builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
        builder.SetValue(module, DAQmxSymbols.DOPorts, ports);

        // One soft front panel per channel group set above; there is no AnalogOutput panel because
        // no AO channels are declared.
        string[] softFrontPanel =
        {
            "NationalInstruments.InstrumentFramework.AnalogInput",
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.CounterOutput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
            "NationalInstruments.InstrumentFramework.DigitalOutput"
        };

        // The cast gives the value the static type IEnumerable<string> rather than string[].
        builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)softFrontPanel);
        CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
        // Slot "Connector0" at index 0 lists four 68-pin accessory names, and
        // LocalizedStrings.Connector0 supplies its displayed label.
        highLevelHelper.AddAccessorySlot(
            module,
            "Connector0",
            0,
            new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" },
            LocalizedStrings.Connector0);

        // Add a module connector
        highLevelHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
    }
}
