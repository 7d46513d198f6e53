/*
 * Describes a PCI analog output board to the system catalog under the AO Series PCI module kind.
 * Build gets a module helper from the builder and creates the root process. It then writes analog
 * output, counter and digital channel lists, the matching soft front panels, diagnostic support,
 * one accessory slot and a desktop slot connector onto that root. Every later call needs the
 * module returned by CreateRoot.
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
/// An exported catalog item for NIPCI6731_2430.
/// </summary>
[ExportItemToCatalog(typeof(NIPCI6731_2430CatalogItem))]
[WithHardwareIdentifierMetadata(1, 0x1093, 0x2430)]
[WithHardwareDetectionMetadata(HardwareDetection.UseManagementDatabase)]
public class NIPCI6731_2430CatalogItem : ICatalogItemExport<AOSeriesPCIModuleKind>
{
    // The Name of this Process within this plugin
    private const string LocalName = "NIPCI6731_2430";

    /// <summary>
    /// The fully qualified name of the catalog item.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <summary>
    ///  Populates the catalog item with the required metadata.
    /// </summary>
    /// <param name="builder">
    /// The builder for the catalog item.
    /// </param>
    public void Build(ICatalogItemBuilder builder)
    {
        IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

        IProcess module = highLevelHelper.CreateRoot(
            AOSeriesPCIModuleKind.Name,
            LocalizedStrings.AnalogOutputDevice,
            localName: LocalName,
            organizerVersion: 1);

        // The (0, 8) tuple produces one line-name array, which is given to both DILines and
        // DOLines.
        string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8));
        string[] ports = { "port0" };

        // Four analog output names are written out literally, whereas NIPCI6733_2410 asks
        // GetAnalogOutputNames for eight.
        builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
        builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
        // freqout appears only in the counter output list, not in counter input.
        builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
        // DI and DO settings share lineNames and ports, so both directions expose the same line
        // and port names.
        builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
        builder.SetValue(module, DAQmxSymbols.DIPorts, ports);
        builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
        builder.SetValue(module, DAQmxSymbols.DOPorts, ports);

        // AnalogOutput takes the place of an AnalogInput panel, matching the AO-only channel set
        // declared above.
        string[] softFrontPanel =
        {
            "NationalInstruments.InstrumentFramework.AnalogOutput",
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.CounterOutput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
            "NationalInstruments.InstrumentFramework.DigitalOutput"
        };

        // The cast gives the value the static type IEnumerable<string> rather than string[].
        builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)softFrontPanel);
        CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
        // Connector0 at index 0 lists two 68-pin accessories, fewer than the four listed for
        // NIPCI6133_1AD0.
        highLevelHelper.AddAccessorySlot(
            module,
            "Connector0",
            0,
            new[] { "68-Pin TB", "Base 68-Pin BNC" },
            LocalizedStrings.Connector0);

        // Add a module connector
        highLevelHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
    }
}
