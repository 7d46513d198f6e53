/*
 * Builds a fixed tooltip text once, in the constructor. The text is a cable-name header and the
 * name, a blank line, then a devices header followed by one device name per line.
 */
using System.Collections.Generic;
using System.Text;
using NationalInstruments.ContextualHelp;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    internal class ConnectedRtsiTooltipProvider : InfoTipProvider
    {
        public ConnectedRtsiTooltipProvider(
            string cableName, IEnumerable<string> connectedDeviceNames)
            : base(LocalizedStrings.ConnectedRtsiCableTooltipTitle, null, InfoTipBehavior.Normal)
        {
            StringBuilder tooltip = new StringBuilder();

            // Cable name
            tooltip.AppendLine(LocalizedStrings.ConnectedRtsiCableTooltipCableNameHeader);
            tooltip.AppendLine(cableName);

            // Blank space
            tooltip.AppendLine();

            // Devices
            tooltip.AppendLine(LocalizedStrings.ConnectedRtsiCableTooltipConnectedDevicesHeader);
            foreach (var deviceName in connectedDeviceNames)
            {
                tooltip.AppendLine(deviceName);
            }

            // TrimEnd drops the trailing newline left by the last AppendLine; with no devices the
            // text ends at the devices header.
            Description = tooltip.ToString().TrimEnd();
        }

        public override string Description { get; }
    }
}
