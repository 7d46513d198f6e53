/*
 * Runs configuration-pane commands the way the host runs them. A command is taken from an
 * element's pane by service and id, then executed with a selection through document.Run; an
 * optional callback sees and edits the parameter before execution. Results are read from the
 * designed element and its discovered counterpart, from deployments the deployment manager
 * recorded, from logged usage actions and from shown message boxes. RTSI handlers are called by
 * name through CommandsHost.Call, followed by CommandsHost.Settle after each write. The removal
 * and context-menu services are queried from the elements directly.
 */
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Hosting;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using NationalInstruments.UsageDataLogging;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    /// <summary>The configuration-pane commands run as the host runs them, and the removal and context-menu services.</summary>
    public class CommandsRunTests
    {
        /// <summary>
        /// System-file attribute marking a device's one sync connection as RTSI; every line using
        /// it pairs it with a one-entry ConnectsToSyncNames.
        /// </summary>
        private const string Rtsi = "ConnectsToSyncTypes=[\"Rtsi\"]";

        [Fact]
        public void LedCjcAndRtsiLineRoutingAreSetThroughTheirCommands()
        {
            // FD1 has two LEDs and the SCB accessory has one. Dev1 and Dev2 both link to the RTSI0
            // cable, whose two lines start AutoRouted.
            using var document = DiagramHost.Open(
                "NIFD11603_7945 FD1 discovered LedStateNames=[\"Power\",\"Status\"] LedStates=[\"Off\",\"Off\"]",
                "Desktop PC discovered",
                $"NIPCI6221_70AF Dev1 in PC discovered {Rtsi} ConnectsToSyncNames=[\"RTSI0\"]",
                "NISCB100_44C SCB in Dev1 slot 0 discovered LedStateNames=[\"Power\"] LedStates=[\"SolidGreen\"]",
                $"NIPCI6221_70AF Dev2 in PC discovered {Rtsi} ConnectsToSyncNames=[\"RTSI0\"]",
                "RtsiCable RTSI0 in PC discovered ProvidesSyncName=RTSI0 StaticSyncReservations=[\"AutoRouted\",\"AutoRouted\"]");

            // An LED combo box: the kind's choices, the LED's state; the chosen state is written to the whole list (and deployed).
            (object[] Choices, object Chosen) Led(string alias, string id, LedStateEnum? set)
            {
                var led = document.Pane(alias, "DaqLedCommandContentService").Command(id);
                // Stays null when no callback runs, so the returned state falls back to the
                // parameter's Chosen as the command left it.
                object shown = null;
                // With a state to set, the callback copies the Chosen value the command presented
                // into shown, then overwrites it. Without one, no callback is passed and nothing
                // is written.
                var parameter = (ChoiceCommandParameter)document.Run(led.Command, led.CreateParameter(), CommandsHost.Selection(document.Find(alias)),
                    set == null ? null : p => (shown, ((ChoiceCommandParameter)p).Chosen) = (((ChoiceCommandParameter)p).Chosen, set.Value)).Parameter;
                return (parameter.Choices.Select(c => c.Value).ToArray(), shown ?? parameter.Chosen);
            }
            // Configure1 targets the second LED: only index 1 of LedStates changes below.
            var (choices, chosen) = Led("FD1", "DAQmx.DAQLedStateConfigure1", LedStateEnum.BlinkingYellow);
            Assert.Equal(new object[] { LedStateEnum.Off, LedStateEnum.BlinkingYellow }, choices);
            // The state shown before the edit, not the one set.
            Assert.Equal(LedStateEnum.Off, chosen);
            Assert.Equal(new[] { LedStateEnum.Off, LedStateEnum.BlinkingYellow }, document.Find("FD1").GetValue(DAQmxSymbols.LedStates));
            // The same list reaches the discovered hardware, so the change was deployed.
            Assert.Equal(new[] { LedStateEnum.Off, LedStateEnum.BlinkingYellow }, document.Discovered("FD1").GetValue(DAQmxSymbols.LedStates));
            (choices, chosen) = Led("SCB", "DAQmx.DAQLedStateConfigure0", null);
            // The accessory's kind offers a different set from FD1's kind; with no callback, the
            // stored SolidGreen comes back unchanged.
            Assert.Equal(new object[] { LedStateEnum.Off, LedStateEnum.SolidGreen, LedStateEnum.BlinkingGreen }, choices);
            Assert.Equal(LedStateEnum.SolidGreen, chosen);

            // The CJC check box shows the accessory's value; checking it writes the value and logs the action with the new value.
            var cjc = document.Pane("SCB", "DaqAccessoryCommandContentService").Command("DAQmx.CjcCheckbox");
            var shown = false;
            // The callback records the value the box showed (false) before checking it, and the
            // run reports the command enabled.
            Assert.True(document.Run(cjc.Command, cjc.CreateParameter(), CommandsHost.Selection(document.Find("SCB")), p => (shown, p.Parameter) = ((bool)p.Parameter, true)).Enabled);
            Assert.False(shown);
            Assert.True(document.Find("SCB").GetValue(DAQmxSymbols.AccessoryCJCSensorEnabled));
            Assert.True(document.Discovered("SCB").GetValue(DAQmxSymbols.AccessoryCJCSensorEnabled));
            // The usage log entry carries the new value under the Value metadata key.
            Assert.Contains(UserActionUsageEvent.LoggedActions, a => a.ActionName == "CjcCheckBoxCommand:Execute" && Equals(a.CustomMetadata["Value"], true));

            // An RTSI line combo box (the cable pane's visuals need WPF; its handlers do not): Auto or Manual routing, written to
            // the discovered cable; offered only while two or more devices are attached.
            var service = document.Get("RTSI0").QueryService<CommandContentService>().OfType<RtsiCommandContentService>().Single();
            var selection = CommandsHost.Selection(document.Find("RTSI0"));
            // Parameter types that pick the handler overloads; the last argument, the
            // DocumentEditSite, is passed as null throughout.
            var types = new[] { typeof(ICommandParameter), typeof(IEnumerable<IViewModel>), typeof(NationalInstruments.Composition.ICompositionHost), typeof(DocumentEditSite) };
            // Parameter 1 addresses the cable's second line, the second entry of
            // StaticSyncReservations. Its Choices and Chosen are filled in by
            // CanChangeLineBehavior, since they are not set here.
            var line1 = new ChoiceCommandParameter { Parameter = 1 };
            bool CanChange() => (bool)CommandsHost.Call(typeof(RtsiCommandContentService), "CanChangeLineBehavior", types, new object[] { line1, selection, document.Management.CompositionHost, null }, service);
            void Change(SyncReservationType chosen)
            {
                line1.Chosen = chosen;
                CommandsHost.Call(typeof(RtsiCommandContentService), "ChangeLineBehavior", types, new object[] { line1, selection, document.Management.CompositionHost, null }, service);
                // Settles after each write, before the discovered values or the deployment count
                // are read.
                CommandsHost.Settle();
            }
            // Offered, because Dev1 and Dev2 are both attached.
            Assert.True(CanChange());
            // Auto routing is AutoRouted and Manual is Exclusive; the chosen value comes from the
            // second reservation.
            Assert.Equal(new object[] { SyncReservationType.AutoRouted, SyncReservationType.Exclusive }, line1.Choices.Select(c => c.Value));
            Assert.Equal(SyncReservationType.AutoRouted, line1.Chosen);
            Change(SyncReservationType.Exclusive);
            // Only the second entry changes; the first stays AutoRouted.
            Assert.Equal(new[] { SyncReservationType.AutoRouted, SyncReservationType.Exclusive }, document.Discovered("RTSI0").GetValue(DAQmxSymbols.StaticSyncReservations));
            var deployments = document.Management.DeploymentManager.Deployments.Count;
            Change(SyncReservationType.Exclusive);
            // Choosing the value already stored deploys nothing, so the deployment count is
            // unchanged.
            Assert.Equal(deployments, document.Management.DeploymentManager.Deployments.Count);
            ((SystemModelProcess)document.Find("Dev2")).SetValue(DAQmxSymbols.ConnectsToSyncNames, new[] { string.Empty });
            // With Dev2 detached only Dev1 remains attached, so the change is no longer offered.
            Assert.False(CanChange());
        }

        [Fact]
        public void RtsiCablesAreAddedAttachedDetachedAndRemovedThroughTheirCommands()
        {
            // Dev1 is on RTSI0, Dev2 is free, Dev3 is on another cable, Dev4 is free but
            // simulated, and Dev5 is neither discovered nor marked RTSI.
            using var document = DiagramHost.Open(
                "Desktop PC discovered",
                $"NIPCI6221_70AF Dev1 in PC discovered {Rtsi} ConnectsToSyncNames=[\"RTSI0\"]",
                $"NIPCI6221_70AF Dev2 in PC discovered {Rtsi} ConnectsToSyncNames=[\"\"]",
                $"NIPCI6221_70AF Dev3 in PC discovered {Rtsi} ConnectsToSyncNames=[\"RTSI1\"]",
                $"NIPCI6221_70AF Dev4 in PC discovered {Rtsi} ConnectsToSyncNames=[\"\"] IsSimulated=true",
                "NIPCI6221_70AF Dev5 in PC",
                "RtsiCable RTSI0 in PC discovered ProvidesSyncName=RTSI0");
            var deployments = document.Management.DeploymentManager.Deployments;
            // The discovered desktop's RTSI children, which is where an added cable appears.
            ISystemModelContent[] Cables() => document.Discovered("PC").ChildContent.OfKind<RtsiKind>().ToArray();

            // Add: the desktop's command deploys a new cable under the discovered desktop.
            var add = document.Pane("PC", "RtsiCableCreatorCommandContentService").Command("DAQmx.AddRtsiCable");
            document.Run(add.Command, add.CreateParameter(), CommandsHost.Selection(document.Find("PC")), _ => { });
            Assert.Equal(2, Cables().Length);
            // The add is a single deployment: a Modify of the discovered desktop with one Add
            // child of the RTSI catalog item.
            var (_, added, _) = deployments.Last();
            Assert.Equal((ResourceChangeMode.Modify, document.Discovered("PC")), (added.Mode, added.Content));
            Assert.Equal((ResourceChangeMode.Add, RtsiCatalogItem.Name), (added.Children.Single().Mode, added.Children.Single().CatalogItemName));

            // Attach and detach: the table's rows (RTSI devices of the desktop; locked when on another cable or simulated
            // unlike the attached ones), whose check box writes the device's link on its discovered hardware.
            var rows = RtsiCommandContentService.GetDataItemsForDevicesTable(document.Find("RTSI0"));
            // Dev1 is attached and Dev2 can be. Dev3 (on RTSI1) and Dev4 (simulated) are locked,
            // and Dev5 is not listed.
            Assert.Equal(new[] { ("Dev1", true, true), ("Dev2", false, true), ("Dev3", false, false), ("Dev4", false, false) },
                rows.Select(r => (r.DeviceName, r.IsAttached, r.CanAttach)));
            // Setting IsAttached on a row writes the device's link: Dev2 gains RTSI0, and Dev1's
            // entry is emptied rather than removed.
            rows[1].IsAttached = true;
            rows[0].IsAttached = false;
            CommandsHost.Settle();
            Assert.Equal(new[] { "RTSI0" }, document.Discovered("Dev2").GetValue(DAQmxSymbols.ConnectsToSyncNames));
            Assert.Equal(new[] { string.Empty }, document.Discovered("Dev1").GetValue(DAQmxSymbols.ConnectsToSyncNames));

            // Remove: offered for a cable only; detaches the cable's devices and deletes it.
            var remove = RtsiCommandContentService.RemoveRtsiCableCommand;
            // With a device selected, the remove command reports disabled.
            Assert.False(document.Run(remove, new CommandParameter(), CommandsHost.Selection(document.Find("Dev1"))).Enabled);
            Assert.True(document.Run(remove, new CommandParameter(), CommandsHost.Selection(document.Find("RTSI0")), _ => { }).Enabled);
            Assert.DoesNotContain(Cables(), c => c.Name == "RTSI0");
            // Dev2, attached above, is detached by the removal, while Dev3's link to RTSI1 is left
            // as it was.
            Assert.Equal(new[] { string.Empty }, document.Discovered("Dev2").GetValue(DAQmxSymbols.ConnectsToSyncNames));
            Assert.Equal(new[] { "RTSI1" }, document.Discovered("Dev3").GetValue(DAQmxSymbols.ConnectsToSyncNames));

            // A failed add shows the deployment's message and adds nothing.
            ((SystemModelProcess)document.Discovered("PC")).SetValue(DiscoverySymbols.PersistentSystemId, "10.9.9.9");
            // With the desktop's system id changed the add fails, and the count stays at one: the
            // cable added earlier.
            document.Run(add.Command, add.CreateParameter(), CommandsHost.Selection(document.Find("PC")), _ => { });
            Assert.Single(Cables());
            // The failure message box names the desktop's system id.
            Assert.Contains(NIMessageBox.ShownMessages, m => m.Caption == LocalizedStrings.RtsiCreationFailedTitle && m.Message.Contains("10.9.9.9"));
        }

        [Fact]
        public async Task RtsiRemovalAndContextMenuServicesDetachOnlyTheCablesRtsiLinkThenDeleteIt()
        {
            // Dev1 has two sync links, a non-RTSI one (type 0) first and RTSI0 second; Dev2 is on
            // RTSI1.
            using var document = DiagramHost.Open(
                "Desktop PC discovered",
                "NIPCI6221_70AF Dev1 in PC discovered ConnectsToSyncTypes=[0,\"Rtsi\"] ConnectsToSyncNames=[\"PXI_Trig0\",\"RTSI0\"]",
                $"NIPCI6221_70AF Dev2 in PC discovered {Rtsi} ConnectsToSyncNames=[\"RTSI1\"]",
                "RtsiCable RTSI0 in PC discovered ProvidesSyncName=RTSI0");
            var cable = document.Get("RTSI0");

            var menu = new CreateContextMenuRoutedEventArgs();
            cable.QueryService<SystemHardwareContextMenuService>().Single().OnCreateContextMenu(cable, menu, null);
            // The cable's context menu holds exactly the remove command.
            Assert.Equal(new[] { RtsiCommandContentService.RemoveRtsiCableCommand }, menu.Commands);

            // The descriptor is a system-editor change rooted at the discovered desktop. Its first
            // child edits the attached device and its second deletes the cable.
            var removal = await cable.QueryService<ContentRemovalService>().Single().CreateRemoveResourceChangeDescriptorAsync(cable, null);
            Assert.Equal((ResourceChangeMode.Diagram_SystemEditor, document.Discovered("PC")), (removal.Mode, removal.Content));
            Assert.Equal(new[] { ResourceChangeMode.Diagram_SystemEditor_CreateIfNeeded, ResourceChangeMode.Diagram_SystemEditor_DeleteElements }, removal.Children.Select(c => c.Mode));
            Assert.Equal(document.Discovered("Dev1"), removal.Children[0].Content);
            // Only the RTSI entry is cleared and the list keeps its length: PXI_Trig0 stays and
            // RTSI0 becomes empty. Dev2, on RTSI1, gets no child.
            Assert.Equal(new[] { "PXI_Trig0", string.Empty }, (IEnumerable<string>)removal.Children[0].SymbolChanges.Single(s => s.Symbol == DAQmxSymbols.ConnectsToSyncNames).TargetValue);
            Assert.Equal(document.Discovered("RTSI0"), removal.Children[1].Content);

            // A cable not discovered yet: the link change still goes to the device's discovered hardware.
            using var designed = DiagramHost.Open("Desktop PC discovered", $"NIPCI6221_70AF Dev1 in PC discovered {Rtsi} ConnectsToSyncNames=[\"RTSI0\"]", "RtsiCable RTSI0 in PC ProvidesSyncName=RTSI0");
            // The same check with a cable that exists only in the design.
            removal = await designed.Get("RTSI0").QueryService<ContentRemovalService>().Single().CreateRemoveResourceChangeDescriptorAsync(designed.Get("RTSI0"), null);
            Assert.Equal(designed.Discovered("Dev1"), removal.Children[0].Content);
        }

        [Fact]
        public async Task RemovingANetworkDeviceUnreservesAndRemovesItsDiscoveredHardware()
        {
            using var document = DiagramHost.Open("NIcDAQ9185_78C7 cDAQ1 discovered", "NIFD11603_7945 FD1 discovered");
            var chassis = document.Get("cDAQ1");
            var discovered = document.Discovered("cDAQ1");
            var service = chassis.QueryService<ContentRemovalService>().Single();
            Assert.Same(service, document.Get("FD1").QueryService<ContentRemovalService>().Single());

            // A network device's removal yields no descriptor; instead the removal is deployed, as
            // the single recorded deployment below shows.
            Assert.Null(await service.CreateRemoveResourceChangeDescriptorAsync(chassis, null));

            var (systemId, descriptor, result) = document.Management.DeploymentManager.Deployments.Single();
            // On the local system: a RemoveResource of the discovered chassis, which did not fail.
            Assert.Equal((DiscoveryUtilities.LocalSystemId, ResourceChangeMode.RemoveResource, discovered, false), (systemId, descriptor.Mode, descriptor.Content, result.Failed));
            // The same deployment asks for the hardware to be unreserved.
            Assert.Equal((object)RequestedReservationStatusEnum.Unreserve, descriptor.SymbolChanges.Single(s => s.Symbol == DAQmxSymbols.RequestedReservationStatus).TargetValue);
        }
    }
}
