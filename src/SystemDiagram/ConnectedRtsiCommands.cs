/*
 * Defines the connected-RTSI group header, a cable-name command that fills a ConnectedRtsiControl
 * for the selected module, and an add-cable action. The cable-name handler keeps a
 * ConnectedRtsiData on the control's DataContext. It creates that object once, then only updates
 * its cable name and module, and gives it a shared FindRtsiCableCommand. When invoked, that
 * command looks up the module's cable again and flashes it on the document through its referencing
 * envoy.
 */
using NationalInstruments.Composition;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.PlatformFramework.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    internal static class ConnectedRtsiCommands
    {
        /// <summary>
        /// Used as the unique-id domain for CableName and as the help id part for Group.
        /// </summary>
        private const string DomainId = "ConnectedRtsiCableGroup";

        /// <summary>
        /// A command used for grouping RTSI commands.
        /// </summary>
        public static readonly ICommandEx Group = new ShellRelayCommand()
        {
            LabelTitle = LocalizedStrings.ConnectedRtsiCableGroup,
            UniqueId = ContextHelpHelper.CreateCommandHelpId("ResourceCommands", DomainId)
        };

        /// <summary>
        /// A command used for updating the connected
        /// RTSI cable name.
        /// </summary>
        public static readonly ICommandEx CableName = new ShellSelectionRelayCommand(null, UpdateConnectedRtsiCableName)
        {
            LabelTitle = LocalizedStrings.ConnectedRtsiCableNameLabel,
            UniqueId = ContextHelpHelper.CreateCommandHelpId(DomainId, "ConnectedRtsiCableName"),
            MultipleSelectionBehavior = MultipleSelectionSupport.Single
        };

        /// <summary>
        /// A command used for adding an RTSI cable from the module.
        /// </summary>
        public static readonly ICommandEx AddRtsiCableFromModule = new ContentActionCommandBuilder()
            .WithLabelTitle(LocalizedStrings.AddRtsiCable)
            .WithRequiredKeywords(SystemDiagramCommandHelpers.LiveViewSpecificKeywords)
            .WithWeight(.75)
            .WithUniqueId("DAQmx", "AddRtsiCableFromModule")
            .WithCommandAction(OnAddRtsiCableFromDevice)
            .AsDisabledWhenOperationInProgress()
            .ToCommand();

        /// <summary>
        /// One stateless instance is shared by every ConnectedRtsiData the handler creates.
        /// </summary>
        private static readonly ICommand _onFindCable = new FindRtsiCableCommand();

        private static void OnAddRtsiCableFromDevice(ISystemModelContent diagramContent, ICompositionHost host, DocumentEditSite site)
        {
            // The cable addition is not awaited, so the command action returns immediately.
            AddRtsiCableFromDeviceAsync(diagramContent, host).IgnoreAwait();
        }

        private static Task AddRtsiCableFromDeviceAsync(ISystemModelContent diagramContent, ICompositionHost host)
        {
            // When no matching discovery content is found, no cable is added and a completed task
            // is returned.
            var discoveryContent = diagramContent.FindMatchingDiscoveryContent();
            if (discoveryContent != null)
            {
                // This is the nearest DesktopKind among the content and its ancestors; it is null
                // if there is none and is passed on as is.
                var desktop = discoveryContent.SelfAndAncestorContent.OfKind<DesktopKind>().FirstOrDefault();
                var referencingEnvoy = diagramContent.FindSystemDiagramEnvoy();

                return RtsiCommandHelpers.AddRtsiCableAsync(desktop, referencingEnvoy, host);
            }
            return Task.CompletedTask;
        }

        private static bool UpdateConnectedRtsiCableName(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        { 
            var content = selection.GetFirstSelectedSystemModelContent();
            if(content == null)
            {
                return false;
            }

            var rtsiCable = RtsiCommandHelpers.GetRtsiCableConnectedToDevice(content);
            // Without a connected cable the handler returns false and leaves the control
            // unchanged.
            if (rtsiCable == null)
            {
                return false;
            }

            var labelName = rtsiCable.GetDiscoveryContentHardwareAlias();
            // A null alias still leads to a true result below, but the control keeps whatever data
            // it already had.
            if (!(labelName is null))
            { 
                // Any visual other than a ShellContentControl wrapping a ConnectedRtsiControl
                // throws InvalidCastException here.
                var control = (ConnectedRtsiControl)((ShellContentControl)parameter.AssociatedVisual).Content;
                var data = control.DataContext as ConnectedRtsiData;
                // The data object is created on first use and reused afterwards, so the same
                // instance keeps the shared find command across refreshes.
                if(data == null)
                {
                    data = new ConnectedRtsiData(labelName, _onFindCable);
                    control.DataContext = data;
                }
                else
                {
                    data.CableName = labelName;
                }
                // Module is reassigned on every refresh so the find command acts on the module
                // currently selected.
                data.Module = content;
            }
            return true;
        }

        private class FindRtsiCableCommand : ICommand
        {
            /// <summary>
            /// CanExecute always returns true, so subscriptions are discarded and the event is
            /// never raised.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public void Execute(object parameter)
            {
                // A parameter of another type throws on the cast, while null or data without a
                // module returns with no effect.
                var childContent = ((ConnectedRtsiData)parameter)?.Module;
                if(childContent == null)
                {
                    return;
                }

                // The cable is looked up at execution time instead of being cached, so the result
                // reflects the current connection.
                var rtsiCableContent = RtsiCommandHelpers.GetRtsiCableConnectedToDevice(childContent);
                var envoy = ((Element)rtsiCableContent)?.ElementServices.ReferencingEnvoy;
                if (envoy != null)
                {
                    SystemDiagramViewModelUtilities.FlashMatchingContentsOnDocumentAsync(rtsiCableContent.ToEnumerable(), envoy).IgnoreAwait();
                }    
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }
        }
    }
}
