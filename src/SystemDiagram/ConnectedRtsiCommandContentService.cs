/*
 * Chooses which connected-RTSI entries a module's configuration pane shows, after the base service
 * has added its own content. A module with a connected cable name gets the cable-name command,
 * drawn with the shared ConnectedRtsiControlFactory visual. Otherwise, a module that supports RTSI
 * gets the add-cable command, but only while its desktop holds no RTSI cables at all.
 */
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The command content service for connected RTSI commands.
    /// </summary>
    internal sealed class ConnectedRtsiCommandContentService : CommandContentService
    {
        /// <summary>
        /// Creates the configuration pane command content.
        /// </summary>
        /// <param name="context">The command content context.</param>
        /// <param name="content">The content.</param>
        protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent content)
        {
            base.CreateConfigurationPaneCommandContentCore(context, content);
            // Null and empty cable names both count as no connection and fall through to the else
            // branch.
            if(!string.IsNullOrEmpty(RtsiCommandContentService.GetConnectedRtsiCableName(content)))
            {
                using(context.AddConfigurationPaneContent())
                using(context.AddGroup(ConnectedRtsiCommands.Group))
                {
                    // The pairing with this factory matters, because the CableName handler casts
                    // its visual to the ShellContentControl holding a ConnectedRtsiControl that
                    // this factory creates.
                    context.Add(ConnectedRtsiCommands.CableName, ConnectedRtsiControlFactory.Value);
                }
            }
            else
            {
                // Any RTSI cable in the same desktop suppresses the add command, even one not
                // connected to this module.
                if(RtsiCommandContentService.DoesModuleSupportRtsi(content) && !RtsiCommandHelpers.GetRtsiCablesInSameDesktop(content).Any())
                {
                    using(context.AddConfigurationPaneContent())
                    using(context.AddGroup(ConnectedRtsiCommands.Group))
                    {
                        context.Add(ConnectedRtsiCommands.AddRtsiCableFromModule);
                    }
                }
            }
        }
    }
}
