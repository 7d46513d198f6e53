/*
 * Supplies configuration-pane commands for RTSI cable content on a system diagram: a
 * connected-devices table, one reservation combo box per RTSI line, and a command that removes the
 * cable. A device's attachment lives in its ConnectsToSyncNames list, in the slot where
 * SyncLinkType.Rtsi sits in its ConnectsToSyncTypes list. Attaching writes the cable's
 * ProvidesSyncName into that slot, and detaching writes an empty string. The devices table is
 * rebuilt from the model whenever its can-execute check runs, and toggling a row starts an
 * asynchronous write to the device's discovery content. Removal builds one change descriptor that
 * clears each connected device's RTSI slot and deletes the cable, then deploys it behind a
 * progress spinner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SctWindow;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Design;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemDesign.Controls;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using LocalizedStrings = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Service for displaying editor-level commands to manage RTSI cables on a diagram.
	/// </summary>
	[Export(typeof (IOwnedContentService))]
	[Export(typeof (RtsiCommandContentService))]
	[ContentServiceMetadata(LinkOptions.SourceAndTarget, new string[] {"DAQmx", "Device"})]
	[PartCreationPolicy(CreationPolicy.Shared)]
	internal sealed class RtsiCommandContentService : CommandContentService
	{
		#region Command Definitions

        /// <summary>
        /// The command used to display the connected devices for an RTSI cable.
        /// </summary>
        public static readonly ICommandEx ConnectedDevicesCommand = new ShellSelectionRelayCommand(null, CanDisplayDevicesTable)
		{
			LabelTitle = LocalizedStrings.ConnectedDevices,
            UniqueId = "NI.RtsiCommandContentService:ConnectedDevices",
		};

		/// <summary>
		/// The command used to edit reservations for RTSI lines.
		/// </summary>
		internal static string LineReservationCommandUniqueIdTemplate = "NI.RtsiCommandContentService:Line{0}";

		// One choice list is shared by every line reservation command; CanChangeLineBehavior
		// assigns it to each parameter, and ChangeLineBehavior casts the chosen value back to
		// SyncReservationType.
		private static readonly List<ChoiceCommandParameterChoice> _lineReservationChoices = new List<ChoiceCommandParameterChoice>()
		{
			new ChoiceCommandParameterChoice(SyncReservationType.AutoRouted, PlatformImage.NullImage, LocalizedStrings.LineAutoRouting),
			new ChoiceCommandParameterChoice(SyncReservationType.Exclusive, PlatformImage.NullImage, LocalizedStrings.LineManualRouting), 
		};

        /// <summary>
        /// The command used to remove an RTSI cable.
        /// </summary>
        public static readonly ICommandEx RemoveRtsiCableCommand = new ShellSelectionRelayCommand(OnRemoveRtsiCable, CanRemoveRtsiCable)
        {
            LabelTitle = LocalizedStrings.RemoveRtsiCable,
            UniqueId = "NI.RtsiCommandContentService:RemoveRtsiCable",
            RequiredKeywords = SystemDiagramCommandHelpers.LiveViewSpecificKeywords,
            LargeImageSource = AdvancedCommands.RemoveHardware.LargeImageSource,
            Weight = .8
        };

		#endregion
		#region RemoveRtsiCable State Transitions

		// Starts the asynchronous removal and returns without awaiting the task, so the command
		// handler does not block.
		private static void OnRemoveRtsiCable(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			OnRemoveRtsiCableAsync(selection, site).IgnoreAwait(nameof(OnRemoveRtsiCable));
		}

		private static async Task OnRemoveRtsiCableAsync(IEnumerable<IViewModel> selection, DocumentEditSite site)
		{
			// The selection is copied to a list before the loop because the loop awaits between
			// cables. Cables are removed one at a time, and each deploy finishes before the next
			// descriptor is built.
			var cableContents = SystemDiagramCommandHelpers.FindSelectedDiscoveryContents(selection).ToList();
			foreach (var rtsiCable in cableContents)
			{
				// Use the sytem desktop, if possible
				var owningDesktop = rtsiCable.SelfAndAncestorContent.OfKind<DesktopKind>().FirstOrDefault();
				// Connected devices are gathered before the change is deployed, so the descriptor
				// can clear their slots while the cable still exists.
				var connectedDevices = rtsiCable.GetDevicesConnectedToRtsiCable();
				var changeDescriptor = CreateChangeDescriptorToRemoveCable(rtsiCable, owningDesktop, connectedDevices);

				// SelectedOnly limits the deploy to the contents named in the descriptor.
				var trackingInfo = rtsiCable.BeginDeployResourceChanges(changeDescriptor, ResourceDependencyMode.SelectedOnly);
				using (var progressInfo = AdvancedCommands.CreateProgressInfoForRemoval(trackingInfo, site))
				{
					// Waits for the deploy behind a spinner, then reports the outcome before
					// moving to the next cable.
					await progressInfo.ShowSpinningProgressAsync();
					progressInfo.ShowOperationResultIfNeeded();
				}
			}
		}

		/// <summary>
		/// Creates a ResourceChangeDescriptor which describes the changes needed to remove an
		/// RTSI cable from the specified owning desktop.
		/// </summary>
		/// <remarks>Used for testing</remarks>
		public static ResourceChangeDescriptor CreateChangeDescriptorToRemoveCable(ISystemModelContent rtsiCable, ISystemModelContent? owningDesktop, IEnumerable<ISystemModelContent> connectedDevices)
		{
			// The root descriptor is scoped to the owning desktop when one exists; otherwise it
			// carries only its children.
			var builder = ResourceChangeDescriptor.CreateBuilder()
			   .WithMode(ResourceChangeMode.Diagram_SystemEditor);
			if (owningDesktop is not null)
			{
				builder.WithContent(owningDesktop);
			}

			// Change the rtsi line for the connected devices to empty
			foreach (var connectedDevice in connectedDevices)
			{
				// Changes are keyed on the discovery content, so the child descriptor below
				// targets the device's discovery counterpart, which also supplies the new values.
				var discoveryContent = DiagramDiscoveryUtilities.FindMatchingDiscoveryContent(connectedDevice);
				// We want to make these changes on the discovery content, so hardware matchmaking can create a module if needed.
				var index = GetRtsiIndex(discoveryContent);
				// Only the RTSI slot is blanked. For example, with Rtsi at index 1 and names ["A",
				// "Cable1"], the result is ["A", ""]. If the index is -1, no slot matches and the
				// list is unchanged; a missing symbol gives an empty list.
				var newValues = discoveryContent.GetSymbolValueOrDefault(DAQmxSymbols.ConnectsToSyncNames, Array.Empty<string>())
				   .Select((x, i) => (i == index) ? string.Empty : x)
				  .ToList();

				// CreateIfNeeded mode lets a device child apply even when the device has no
				// matching module yet.
				builder = builder.WithChild(ResourceChangeDescriptor.CreateBuilder()
				   .WithMode(ResourceChangeMode.Diagram_SystemEditor_CreateIfNeeded)
				   .WithContent(discoveryContent)
				   .WithSymbolValueChange(DAQmxSymbols.ConnectsToSyncNames, newValues));
			}
			// The delete child is added after every device child, so the descriptor clears the
			// device slots first and removes the cable last.
			builder = builder.WithChild(ResourceChangeDescriptor.CreateBuilder()
			   .WithMode(ResourceChangeMode.Diagram_SystemEditor_DeleteElements)
			   .WithContent(rtsiCable));

			return builder.Build();
		}

		private static bool CanRemoveRtsiCable(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			var selectedContents = SystemDiagramCommandHelpers.GetSelectedSystemModelContents(selection);
			// The command is enabled only for a non-empty selection made up entirely of RTSI
			// content, and only the first selected item is checked for an operation in progress.
			return selectedContents.AllAndNotEmpty(c => c.IsKind<RtsiKind>())
			   && !DeploymentOperationStatusTracker.Instance.IsOperationInProgress(selectedContents.First());
		}

		#endregion

		/// <inheritdoc />
		protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent rtsiCable)
		{
			base.CreateConfigurationPaneCommandContentCore(context, rtsiCable);

			// Remove the Refresh command
			context.RemoveRefreshCommand();

			// The number of line commands equals the length of StaticSyncReservations; a cable
			// without that symbol gets zero line commands.
			var maxConnections = rtsiCable.GetSymbolValueOrDefault(DAQmxSymbols.StaticSyncReservations, default)?.Count ?? 0;

			using (context.AddConfigurationPaneContent())
			{
				// Remove the commands that would edit the serial number/ product family
				context.Remove(IdentityCommands.ProductFamily);
				context.Remove(IdentityCommands.SerialNumber);

				// The table and line commands read only the first selected content, so they are
				// added only when exactly one item is selected.
				if(context.Selection.HasExactly(1))
				{
					using (context.AddGroup(ResourceCommands.BehaviorGroup))
					{
						context.Add(ConnectedDevicesCommand, new RtsiConnectedDevicesTableFactory() { LabelOrientation = Orientation.Vertical });

						// Add commands to edit line reservations
						for (var i = 0; i < maxConnections; i++)
						{
							var lineNumberCommand = new ShellSelectionRelayCommand(ChangeLineBehavior, CanChangeLineBehavior)
							{
								LabelTitle = string.Format(CultureInfo.CurrentCulture, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.LineNumber, i),
								UniqueId = string.Format(CultureInfo.InvariantCulture, LineReservationCommandUniqueIdTemplate, i),
							}.SetParameter(i);

							context.Add(lineNumberCommand, ChoiceComboBoxFactory.ForConfigurationPane);
						}
					}
				}

				// The remove command is added for any selection size; its own can-execute check
				// decides whether it is enabled.
				using (context.AddGroup(AdvancedCommands.Group, WrapPanelLayoutFactory.ForConfigurationPaneCollapsed))
				{
					context.Add(RemoveRtsiCableCommand);
				}
			}
		}

		#region RtsiConnectedDevices State Table

		private static bool CanDisplayDevicesTable(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			// This can-execute check also refreshes the table's rows, so the table follows model
			// changes each time the command state is queried.
			var control = (RtsiConnectedDevicesTable)parameter.AssociatedVisual!;

			var rtsiCable = selection.GetFirstSelectedSystemModelContent();
			if (rtsiCable is null)
				return false;

			UpdateDeviceTableIfNeeded(control, rtsiCable);
			return true;
		}

		private bool CanChangeLineBehavior(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			var rtsiCable = selection.GetFirstSelectedSystemModelContent();
			if (rtsiCable is null)
				return false;

			var choiceCommandParameter = (ChoiceCommandParameter)parameter;
			var i = (int)choiceCommandParameter.Parameter!;

			// Sets the combo box's current value from the cable's reservation at this line index,
			// falling back to AutoRouted when the cable has no reservations symbol.
			var existingReservations = rtsiCable.GetSymbolValueOrDefault(DAQmxSymbols.StaticSyncReservations, default);
			choiceCommandParameter.Choices = _lineReservationChoices;
			choiceCommandParameter.Chosen = existingReservations?.ElementAt(i) ?? SyncReservationType.AutoRouted;

			// Line behavior can be edited only while at least two devices are attached to the
			// cable.
			return AreTwoOrMoreDevicesAttached(rtsiCable);
		}

		private void ChangeLineBehavior(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			// The write goes to the selected discovery content, while CanChangeLineBehavior reads
			// the selected system model content.
			var rtsiCable = selection.FindSelectedDiscoveryContents().FirstOrDefault();
			if (rtsiCable is null)
				return;

			var choiceCommandParameter = (ChoiceCommandParameter)parameter;
			var i = (int)choiceCommandParameter.Parameter!;
			var chosenType = (SyncReservationType)(choiceCommandParameter.Chosen!);

			var existingReservations = rtsiCable.GetSymbolValueOrDefault(DAQmxSymbols.StaticSyncReservations, default);
			// Nothing is written when the cable has no reservations list or the choice equals the
			// current value. Otherwise a copy is made with only slot i replaced.
			if (existingReservations is not null && chosenType != existingReservations[i])
			{
				var newReservations = new List<SyncReservationType>(existingReservations);
				newReservations[i] = chosenType;
				rtsiCable.SetValueOnContentAsync(DAQmxSymbols.StaticSyncReservations, newReservations, site).IgnoreAwait(nameof(ChangeLineBehavior));
			}
		}

		private static void UpdateDeviceTableIfNeeded(ShellDataGrid control, ISystemModelContent rtsiCable)
		{
			var newItems = GetDataItemsForDevicesTable(rtsiCable);
			// ItemsSource is replaced only on a real change. An ItemsSource that is not a list of
			// these items counts as null, and therefore as changed.
			if (HaveItemsChanged(control.ItemsSource as IList<RtsiDeviceSelectionDataItem>, newItems))
			{
				control.ItemsSource = newItems;
			}
		}

		internal static IList<RtsiDeviceSelectionDataItem> GetDataItemsForDevicesTable(ISystemModelContent rtsiCable)
		{
			//Build a collection of RtsiDeviceSelectionDataItems
			var matchingMxContents = rtsiCable.GetRtsiCapableDevicesInSameDesktop().ToList();
			var cableName = rtsiCable.GetSymbolValueOrDefault(DAQmxSymbols.ProvidesSyncName, default);

			var dataItems = new List<RtsiDeviceSelectionDataItem>();
			// Stays null when no device is attached. When several devices are attached, the last
			// one visited sets it.
			bool? rtsiCableIsSimulated = null;
			foreach (var mxContent in matchingMxContents)
			{
				var connectedCable = GetConnectedRtsiCableName(mxContent);
				// Devices with no RTSI slot or no ConnectsToSyncNames symbol are left out of the
				// table.
				if (connectedCable is null)
					continue;

				// Names are compared case-insensitively; if the cable has no ProvidesSyncName,
				// Equals with null is false and no row counts as attached.
				var isAttached = connectedCable.Equals(cableName, StringComparison.InvariantCultureIgnoreCase);
				if (isAttached)
				{
					rtsiCableIsSimulated = mxContent.IsContentSimulated();
				}

				// A device can attach if it is already on this cable or its RTSI slot is empty; a
				// device on another cable cannot.
				var canAttach = isAttached || (string.IsNullOrEmpty(connectedCable));
				var dataItem = new RtsiDeviceSelectionDataItem(mxContent, rtsiCable, isAttached, canAttach);
				// Each row is subscribed so that a checkbox toggle writes the new attachment back
				// to the model.
				dataItem.PropertyChanged += OnDeviceSelectionPropertyChanged;
				dataItems.Add(dataItem);
			}

			// To match current behavior devices should only connect to cables that have the same simulation state.
			if (rtsiCableIsSimulated.HasValue)
			{
				// A second pass is needed because the attached device, which fixes the simulation
				// state, may come after other rows. Rows whose simulation state differs are
				// disabled; with nothing attached, no row is filtered.
				foreach (var dataItem in dataItems)
				{
					if (dataItem.Device.IsContentSimulated() != rtsiCableIsSimulated.Value)
					{
						dataItem.CanAttach = false;
					}
				}
			}

			return dataItems;
		}

		/// <summary>Determines whether a module supports RTSI</summary>
		/// <remarks>internal for testing</remarks>
		internal static bool DoesModuleSupportRtsi(ISystemModelContent module)
		{
			// This relies on GetConnectedRtsiCableName returning an empty string, not null, for an
			// RTSI-capable device that is not attached.
			return GetConnectedRtsiCableName(module) is not null;
		}

		/// <summary>
		/// Gets the name of the RTSI cable to which a device is connected, or null if the device is not connected
		/// to a cable or does not support RTSI.
		/// </summary>
		/// <remarks>internal for testing</remarks>
		internal static string? GetConnectedRtsiCableName(ISystemModelContent module)
		{
			// Returns null when the names symbol is missing or the device has no Rtsi link type;
			// an empty string means the device is capable but not attached.
			var connectedCables = module.GetSymbolValueOrDefault(DAQmxSymbols.ConnectsToSyncNames, default);
			var rtsiIndex = GetRtsiIndex(module);

			if (connectedCables is null || rtsiIndex == -1)
			{
				return null;
			}

			return connectedCables[rtsiIndex];
		}

		/// <summary>
		/// Checks whether the supplied module collection is different to the oldItems collection
		/// </summary>
		/// <returns>true if the items in the newItems collection is changed to the oldItems collection</returns>
		private static bool HaveItemsChanged(IList<RtsiDeviceSelectionDataItem>? oldItems, IList<RtsiDeviceSelectionDataItem> newItems)
		{
			// A missing old list or a different row count is treated as a change without comparing
			// rows.
			if (oldItems is null ||
				newItems.Count != oldItems.Count)
			{
				return true;
			}

			// Check contents
			for (var i = 0; i < newItems.Count; i++)
			{
				var newItem = newItems[i];
				var oldItem = oldItems[i];

				// Rows are compared by position. While the old row has a write pending, IsAttached
				// is left out of the comparison.
				if (!newItem.IsEquivalentTo(oldItem, compareIsAttached: !oldItem.IsAttachPending))
				{
					return true;
				}
			}

			return false;
		}

		private static void OnDeviceSelectionPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			var dataItem = (RtsiDeviceSelectionDataItem)sender!;
			// Only IsAttached changes trigger a model write; CanAttach and other property changes
			// are ignored.
			if (e.PropertyName == nameof(dataItem.IsAttached))
			{
				UpdateDataItemIsAttachedAsync(dataItem).IgnoreAwait(nameof(OnDeviceSelectionPropertyChanged));
			}
		}

		private static async Task UpdateDataItemIsAttachedAsync(RtsiDeviceSelectionDataItem dataItem)
		{
			// IsAttachPending is true for the duration of the write, which makes HaveItemsChanged
			// skip the IsAttached comparison for this row.
			dataItem.IsAttachPending = true;
			if (dataItem.IsAttached)
			{
				await ConnectDeviceToCableAsync(dataItem.Device, dataItem.RtsiCable);
			}
			else
			{
				await DisconnectDeviceFromCableAsync(dataItem.Device);
			}
			dataItem.IsAttachPending = false;
		}

		internal static Task DisconnectDeviceFromCableAsync(ISystemModelContent device)
		{
			return SetConnectedCableOnDeviceAsync(device, string.Empty);
		}

		internal static Task ConnectDeviceToCableAsync(ISystemModelContent device, ISystemModelContent cable)
		{
			// The name comes from the cable's discovery counterpart, which is the same content
			// that device writes target.
			var cableName = cable.GetMatchingDiscoveryContent().GetSymbolValueOrDefault(DAQmxSymbols.ProvidesSyncName, default);
			return SetConnectedCableOnDeviceAsync(device, cableName);
		}

		private static Task SetConnectedCableOnDeviceAsync(ISystemModelContent device, string cableNameOrEmpty)
		{
			var discoveryContent = DiagramDiscoveryUtilities.FindMatchingDiscoveryContent(device);
			// The names list is copied before the RTSI slot is replaced, and the copy is written
			// to the discovery content with no edit site.
			var newCables = new List<string>(discoveryContent.GetSymbolValueOrDefault(DAQmxSymbols.ConnectsToSyncNames, default)!);
			var rtsiIndex = GetRtsiIndex(discoveryContent);
			newCables[rtsiIndex] = cableNameOrEmpty;

			// ConnectsToSyncNames is created by HardwareMatchmaker, so we don't have to worry about
			// the case where device does not expose the ConnectsToSyncNames symbol.
			return discoveryContent.SetValueOnContentAsync(DAQmxSymbols.ConnectsToSyncNames, newCables, site: null);
		}

		private bool AreTwoOrMoreDevicesAttached(ISystemModelContent rtsiCable)
		{
			// The check is true for a cable with two or more connected devices.
			return rtsiCable.GetDevicesConnectedToRtsiCable().HasMoreThanOrExactly(2);
		}

		private static int GetRtsiIndex(ISystemModelContent device)
		{
			// Finds the position of Rtsi in ConnectsToSyncTypes, which is also the slot index in
			// ConnectsToSyncNames. For example, types [X, Rtsi] give 1; a missing symbol or no
			// Rtsi entry gives -1.
			var linkTypes = device.GetSymbolValueOrDefault(DAQmxSymbols.ConnectsToSyncTypes, default);
			return linkTypes?.IndexOf(SyncLinkType.Rtsi) ?? -1;
		}

		#endregion
	}
}
