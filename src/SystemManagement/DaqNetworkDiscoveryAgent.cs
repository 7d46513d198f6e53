using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.Controls.Plugin;
using NationalInstruments.DAQmx.SystemDesign.Controls.Plugin.NetworkDevices;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using DaqPlugin = NationalInstruments.DAQmx.SystemDesign.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
  /// <summary>
  /// Implements discovery for DAQmx Network devices without the use of the
  /// Hardware Configuration Service. Direct communication with the network device
  /// is made when necessary.
  /// </summary>
  [Export(typeof(NationalInstruments.SystemManagement.INetworkHardwareDiscovery))]
  [PartCreationPolicy(CreationPolicy.Shared)]
  public class DaqNetworkDiscoveryAgent : INetworkHardwareDiscovery
  {
    /// <summary>
    /// Creates a new instance of the NetworkDiscoveryAgent class.
    /// </summary>
    /// <param name="hostIn">Our composition host</param>
    /// <param name="deploymentManagerIn">DeploymentManager</param>
    /// <param name="discoveryManagerIn">DiscoveryManager</param>
    /// <param name="localHardwareManager">Local HardwareManager</param>
    /// <param name="hardwareManagerFactory">HardwareManagerFactory</param>
    [ImportingConstructor]
    internal DaqNetworkDiscoveryAgent(
      ICompositionHost hostIn,
      IDeploymentManager deploymentManagerIn,
      IDiscoveryManager discoveryManagerIn,
      IReadOnlyLocalHardwareManager localHardwareManager,
      IHardwareManagerFactory hardwareManagerFactory)
    {
      _host = hostIn;
      _catalog = _host.GetSharedExportedValue<ICatalog>();
      _catalogItemMap = _host.GetSharedExportedValue<HardwareIdentifierToCatalogItemMap>();
      _deploymentManager = deploymentManagerIn;
      _discoveryManager = discoveryManagerIn;
      _localHardwareManager = localHardwareManager;
      _hardwareManagerFactory = hardwareManagerFactory;
    }

    /// <summary>
    /// True if the agent is allowed to add hardware to order, otherwise false.
    /// </summary>
    public bool SupportsAddToRemoteSystems => false;

    /// <summary>
    /// Called when a new client is ready to recieve discovery events.
    /// </summary>
    public void SubscribeToDiscoveryEvents()
    {
      // Clearing and refilling under the lock before subscribing keeps an update event from
      // interleaving with the initial fill.
      lock (_lock)
      {
        DiscoveredHardware.Clear();
        AddInitiallyDiscoveredHardware();
        _localHardwareManager.ResourcesUpdated += HardwareManager_ResourcesUpdated;
      }

      // The refresh is started without awaiting it; its results come back through
      // ResourcesUpdated, which is why the handler is attached first.
      AsyncHelpers.IgnoreAwait(RefreshLocalResourcesAsync());
    }

    /// <summary>
    /// Called when a client no longer needs discovery events, and should clear on
    /// its DiscoveredHardware collection.
    /// </summary>
    public void UnsubscribeFromDiscoveryEvents()
    {
      lock (_lock)
      {
        // Detaching before clearing means no event can refill the collection after it has been
        // emptied.
        _localHardwareManager.ResourcesUpdated -= HardwareManager_ResourcesUpdated;
        DiscoveredHardware.Clear();
      }
    }

    /// <summary>
    /// This property is used to provide a collection of discovered hardware to
    /// listening clients. The agent must be sure to update this collection as 
    /// needed on its own via the DispatchSafeObservableCollection<> facilities of
    /// the Process framework, or by other means.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<NationalInstruments.SystemManagement.AvailableHardwareInfo> DiscoveredHardware { get; }
      = new System.Collections.ObjectModel.ObservableCollection<NationalInstruments.SystemManagement.AvailableHardwareInfo>();

    /// <summary>
    /// Gets the AvailableHardwareInfo for a piece of network hardware using its system address
    /// i.e. its IP address or network name. If the hardware is not found, an appropriate 
    /// exception is thrown.
    /// </summary>
    /// <param name="systemAddress">The system address to search.</param>
    /// <param name="userName">The username required for the discovery operation.</param>
    /// <param name="password">The password required for the discovery operation.</param>
    /// <returns>The matching AvailableHardwareInfo.</returns>
    public async Task<IEnumerable<AvailableHardwareInfo>> GetHardwareAtAddressAsync(string systemAddress, string userName, string password)
    {
      // Each hardware manager contains PropertyBags for exactly one System.
      // Either the Local System or a remote system. So when we go to search for
      // a Remote system we need to fix this up so that we are searching the correct
      // system.

      // DAQmx Network Devices appear in two system types. They appear as local devices
      // in your local daqmx hardware manager. AND they appear as a system object in your
      // remote device's hardware manager. So first let's check local.
      DaqNetworkAvailableHardwareInfo localHardware = GetLocalHardwareAtAddress(systemAddress);

      // A device already known to the local hardware manager is answered from there without any
      // remote connection or credentials.
      if (localHardware != null)
      {
        CheckHardwareAndDriverSupport(localHardware);
        return localHardware.ToEnumerable();
      }

      // Null credentials are turned into empty strings before they are used to build the remote
      // access information.
      FixUserNameAndPasswordIfNecessary(ref userName, ref password);
      var bag = await FindSystemBagForNetworkDeviceAsync(systemAddress, userName, password);

      // No remote system bag describing a DAQmx network device means the address did not lead to
      // such a device.
      if (bag == null)
        throw new AvailableHardwareNotFoundException();

      var hardwareInfo = DaqNetworkAvailableHardwareInfo.Build(bag, IsHardwareSupported, systemAddress);
      CheckHardwareAndDriverSupport(hardwareInfo);
      return hardwareInfo.ToEnumerable();
    }

    private void CheckHardwareAndDriverSupport(DaqNetworkAvailableHardwareInfo hardwareInfo)
    {
      // The driver package check runs before the hardware check, so a missing package is reported
      // even for hardware that is supported.
      if (!DiscoveryUtilities.IsDriverPackageInstalled(_host, DaqPlugin.DaqPackageData.DriverPackageForNetworkDevices, "localhost"))
        throw new AvailableHardwareNotSupportedException(hardwareInfo, DaqPlugin.DaqPackageData.DriverPackageForNetworkDevices);

      if (hardwareInfo.RegistrationState == RegistrationState.Unsupported)
        throw new AvailableHardwareNotSupportedException(hardwareInfo);
    }

    private bool IsHardwareSupported(HardwareIdentifier hardwareIdentifier)
    {
      // Hardware with no catalog entry is treated as unsupported, while a catalog entry with no
      // platform metadata is treated as supported on every platform.
      if (_catalogItemMap.TryGetCatalogItemName(hardwareIdentifier, out var fullyQualifiedName))
      {
        var platformSupport = PlatformSupportMetadata.GetFrom(_catalog.GetMetadata(fullyQualifiedName));
        if (platformSupport == null)
        {
          return true;
        }
        return platformSupport.SupportedPlatforms.HasFlag(PlatformSupportTypeUtilities.Current);
      }
      return false;
    }

    /// <summary>
    /// Registers the specified hardware in the specified system with DAQmx.
    /// </summary>
    /// <param name="persistentSystemId">The persistent system identifier to which the hardware
    /// will be added.</param>
    /// <param name="hardware">The list of AvailableHardwareInfo to add to the specified system.</param>
    /// <param name="userName">The username required for reservation when adding hardware.</param>
    /// <param name="password">The password required for reservation when adding hardware.</param>
    /// <returns>Returns an enumerable containing a single process to be run at an opportune
    /// time after the addition of the items completes.</returns>
    public async Task<IEnumerable<IProcess>> AddHardwareToSystemAsync(
      string persistentSystemId, IEnumerable<AvailableHardwareInfo> hardware, string userName, string password)
    {
      var daqNetworkAvailableHardwareInfo = hardware.OfType<DaqNetworkAvailableHardwareInfo>();
      await _host.ContinueOnBackground(AsyncTaskPriorityToken.WorkerNormal, nameof(AddHardwareToSystemAsync));
      // Order matters: stale registrations are removed first, then missing resources are created,
      // then all are reserved, since reservation needs a resource for each device to already
      // exist.
      await RemoveStaleUnassociatedResourcesAsync(daqNetworkAvailableHardwareInfo);
      await AddResourcesToDaqAsync(daqNetworkAvailableHardwareInfo, persistentSystemId);
      var result = await ReserveNetworkResourcesAsync(daqNetworkAvailableHardwareInfo, persistentSystemId, userName, password);
      return result.HardwareAdded;
    }

    private async Task RemoveStaleUnassociatedResourcesAsync(IEnumerable<DaqNetworkAvailableHardwareInfo> daqHardware)
    {
      // A user can discover two network devices with the same display name from the DAQmx_Network system.
      // These devices can have the same serial number, but need to be distinguished by MAC address.
      // The following scenarios can occur that would require deletion of the associated network device:
      //    1. Discover device with display name "A" and mac address "X" from DAQmx_Network system, then  
      //       remove it, then rediscover a device with the same display name "A" and mac address "Y".
      //    2. Discover device with display name "A" and mac address "X", then change the associated resource 
      //       to another IP address and rediscover device with display name "A" again.
      // The following logic will remove the stale associated resources, if any, before they are added.

      foreach (var info in daqHardware)
      {
        // Only devices that currently have an unassociated resource can have a stale counterpart
        // in the discovered list.
        if (IsUnassociatedDaqNetworkDevice(info))
        {
          AvailableHardwareInfo staleHardware = null;
          lock (_lock)
          {
            var index = FindMatchingDiscoveredHardware(info);
            if (index >= 0)
            {
              var matchingDiscoveredInfo = DiscoveredHardware[index];
              // A match by display name and serial number at a different address is the stale
              // entry; a match at the same address is left alone.
              if (info.NetworkConnectionAddress != matchingDiscoveredInfo.NetworkConnectionAddress)
                staleHardware = matchingDiscoveredInfo;
            }
          }

          // The forget and the wait happen outside the lock because both await, and a lock cannot
          // be held across an await.
          if (staleHardware != null)
          {
            await ForgetHardwareAsync(staleHardware);
            // Waits until the unassociated resource for this device disappears, so the creation
            // step that follows does not see the stale one and skip creating a new resource.
            await WaitForUnassociatedResourceAsync(info, r => r == null);
          }
        }
      }
    }

    private async Task AddResourcesToDaqAsync(IEnumerable<DaqNetworkAvailableHardwareInfo> daqHardware, string persistentSystemId)
    {
      var changeDescriptorBuilder = ResourceChangeDescriptor.CreateBuilder();
      foreach (var item in daqHardware)
      {
        // A device that already has an unassociated resource is not created again; only missing
        // resources are added to the descriptor.
        if (GetUnassociatedResource(item) == null)
          changeDescriptorBuilder.WithChild(GetResourceCreationBuilder(item));
      }

      var descriptor = changeDescriptorBuilder.Build();

      // An empty descriptor is not deployed at all, so adding devices that all exist already makes
      // no deployment call.
      if (descriptor.Children.Any())
      {
        var addHardwareResult = await _deploymentManager.DeployResourceChangesAsync(
          persistentSystemId, descriptor, ResourceDependencyMode.IncludeDependents);

        if (addHardwareResult.Failed)
          throw new DeploymentException(addHardwareResult);
      }
    }

    private async Task<ResourceChangeDeploymentResult> ReserveNetworkResourcesAsync(
      IEnumerable<DaqNetworkAvailableHardwareInfo> daqHardware, string persistentSystemId, string userName, string password)
    {
      // Each device must have its unassociated resource visible before it can be reserved, because
      // the reservation descriptor updates that exact resource; this waits for the resources
      // created by AddResourcesToDaqAsync to show up.
      var unassociatedResources = await daqHardware.SelectAsync(h =>
          WaitForUnassociatedResourceAsync(h, r => r != null));

      var reserveDescriptorBuilder = ResourceChangeDescriptor.CreateBuilder();

      // The pairing relies on the awaited results keeping the same order as daqHardware, so each
      // reservation is built against the resource found for that device.
      foreach (var tuple in EnumerableHelper.Zip(daqHardware, unassociatedResources))
      {
        reserveDescriptorBuilder.WithChild(GetResourceReservationBuilder(tuple.Key, tuple.Value));
      }

      var reserveDescriptor = reserveDescriptorBuilder.Build();
      ResourceChangeDeploymentResult reserveHardwareResult;

      // The remote connections are held open only while the reservation is deployed and are
      // disposed when the using block ends, even if deployment throws.
      using (await TryConnectForReservationAsync(daqHardware, userName, password))
      {
        reserveHardwareResult =
             await _deploymentManager.DeployResourceChangesAsync(persistentSystemId,
                    reserveDescriptor, ResourceDependencyMode.IncludeDependents);
      }

      if (reserveHardwareResult.Failed)
        throw new DeploymentException(reserveHardwareResult);

      return reserveHardwareResult;
    }

    /// <summary>
    /// Return whether or not the specified AvailableHardwareInfo can be forgotten
    /// with the ForgetHardware method.
    /// </summary>
    /// <param name="hardware">The hardware to forget.</param>
    /// <returns>True if the hardware can be forgotten, otherwise false.</returns>
    public bool CanForgetHardware(AvailableHardwareInfo hardware)
    {
      return CanForgetHardware(hardware as DaqNetworkAvailableHardwareInfo);
    }

    private bool CanForgetHardware(DaqNetworkAvailableHardwareInfo hardware)
    {
      // A null or non-DAQ network info is never forgettable; otherwise the device must be added
      // but not reserved, or have an unassociated resource.
      return hardware is object && (hardware.HardwareIsAddedButUnreserved || IsUnassociatedDaqNetworkDevice(hardware));
    }

    /// <summary>
    /// Unregisters the specified hardware from DAQmx.
    /// </summary>
    /// <param name="hardware">The AvailableHardwareInfo that corresponds to the device
    /// that is to be removed from DAQmx.</param>
    /// <returns>A task that will complete when the operation finishes.</returns>
    public async Task ForgetHardwareAsync(AvailableHardwareInfo hardware)
    {
      await _host.ContinueOnBackground(AsyncTaskPriorityToken.WorkerNormal, nameof(ForgetHardwareAsync));
      var daqHardware = hardware as DaqNetworkAvailableHardwareInfo;
      if (CanForgetHardware(daqHardware))
      {
        // The local resource is matched by the info's ItemPropertyBagId as text; when nothing
        // matches, the call quietly does nothing.
        var daqResourceId = daqHardware.ItemPropertyBagId.ToString();
        var daqResource = LocalOrderedResources.FirstOrDefault(r => r.ResourceId == daqResourceId);

        if (daqResource != null)
        {
          var removeDescriptor = ResourceChangeDescriptor.CreateBuilder()
                    .WithMode(ResourceChangeMode.Removal)
                    .WithResource(daqResource)
                    .Build();
          // Removal always targets the local system and uses Strict dependency mode, unlike
          // additions, which include dependents.
          var removeHardwareResult =
               await _deploymentManager.DeployResourceChangesAsync("localhost",
                     removeDescriptor, ResourceDependencyMode.Strict);

          // The entry is taken out of the discovered list only when the removal succeeds, so on
          // failure the device stays listed.
          if (!removeHardwareResult.Failed)
          {
            lock (_lock)
              DiscoveredHardware.Remove(hardware);
          }
        }
      }
    }

    private async Task<IReadOnlyPropertyBag> FindSystemBagForNetworkDeviceAsync(
      string systemAddress, string userName, string password)
    {
      var accessInformation = new SimpleRemoteSystemAccessInformation(
          systemAddress, userName, password, RemoteSystemAccessIdentifier.NoSystem);
      IDisposableHardwareManager remoteManager;

      try
      {
        remoteManager = await _hardwareManagerFactory.CreateRemoteHardwareManagerAsync(accessInformation);
      }
      catch (SysApiException ex)
      {
        // Failure to create the remote manager is reported as hardware not found, while an access
        // denial is reported as invalid credentials.
        throw new AvailableHardwareNotFoundException(string.Empty, ex);
      }
      catch (UnauthorizedAccessException ex)
      {
        throw new InvalidCredentialsRegistrationException(string.Empty, ex);
      }

      IReadOnlyPropertyBag result;
      using (remoteManager)
      {
        // Refreshes the remote property bags before searching them, so the search covers the
        // remote system's current contents.
        await remoteManager.RefreshAllAsync(false);

        result = remoteManager.PropertyBags
            .FirstOrDefault(DaqNetworkPropertyBagHelpers.IsSystemBagTheDaqNetworkDeviceForTheSystem);
      }

      return result;
    }

    private void FixUserNameAndPasswordIfNecessary(ref string userName, ref string password)
    {
      userName = userName ?? string.Empty;
      password = password ?? string.Empty;
    }

    private XName GetCatalogItemNameFromHardwareInfo(AvailableHardwareInfo hardwareInfo)
    {
      if (!_catalogItemMap.TryGetCatalogItemName(
          hardwareInfo.HardwareIdentifier, out var fullyQualifiedName))
      {
        throw new NotSupportedException(string.Format(
            System.Globalization.CultureInfo.CurrentCulture,
            NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.ExceptionMessageUnableToAccessNetworkDevice,
                hardwareInfo.NetworkConnectionAddress));
      }

      return fullyQualifiedName;
    }

    private ResourceChangeDescriptorBuilder GetResourceCreationBuilder(DaqNetworkAvailableHardwareInfo hardwareInfo)
    {
      var fullyQualifiedName = GetCatalogItemNameFromHardwareInfo(hardwareInfo);

      var descriptorBuilder = ResourceChangeDescriptor.CreateBuilder()
          .WithMode(ResourceChangeMode.Creation)
          .WithCatalogInfo(fullyQualifiedName, _catalog)
          .WithSymbolValueChange(DiscoverySymbols.HardwareAlias, null, hardwareInfo.DisplayName)
          .WithSymbolValueChange(SystemModel.DAQmxSymbols.MACAddress, null, hardwareInfo.MacAddress)
          .WithSymbolValueChange(DiscoverySymbols.ConnectionHostname, null, hardwareInfo.TcpPrimaryHostname)
          .WithoutDiscoveryCatalogObservation();

      // The IP address symbol is set only when the connection address parses as an IP address; a
      // host name leaves it unset and relies on the hostname symbol.
      if (System.Net.IPAddress.TryParse(hardwareInfo.NetworkConnectionAddress, out var ipAddress))
      {
        descriptorBuilder.WithSymbolValueChange<IReadOnlyList<System.Net.IPAddress>>(DiscoverySymbols.ConnectionIPAddress, new[] { ipAddress });
      }

      return descriptorBuilder;
    }

    private ResourceChangeDescriptorBuilder GetResourceReservationBuilder(
      DaqNetworkAvailableHardwareInfo hardwareInfo, IDiscoveryResource unassociatedResource)
    {
      var fullyQualifiedName = GetCatalogItemNameFromHardwareInfo(hardwareInfo);

      return ResourceChangeDescriptor.CreateBuilder()
          .WithMode(ResourceChangeMode.Update)
          .WithCatalogInfo(fullyQualifiedName, _catalog)
          .WithResource(unassociatedResource)
          .WithSymbolValueChange(SystemModel.DAQmxSymbols.RequestedReservationStatus, null, SystemModel.RequestedReservationStatusEnum.ForceReserve);
    }

    private async Task<IDiscoveryResource> WaitForUnassociatedResourceAsync(
      DaqNetworkAvailableHardwareInfo hardwareInfo,
      Predicate<IDiscoveryResource> predicate)
    {
      // The 15000 ms deadline is started once, before polling, so the wait is bounded by wall time
      // rather than by attempts; at 100 ms per poll that allows roughly 150 checks before a
      // DeploymentException is thrown.
      var timeout = Task.Delay(15000);

      while (!timeout.IsCompleted)
      {
        var resource = GetUnassociatedResource(hardwareInfo);
        if (predicate(resource))
          return resource;

        await Task.Delay(100);
      }

      // Reached only when the predicate never held within the deadline, both for waiting for a
      // resource to appear and for waiting for one to disappear.
      throw new DeploymentException();
    }

    private IDiscoveryResource GetUnassociatedResource(DaqNetworkAvailableHardwareInfo hardwareInfo)
    {
      var matchingHardwareInfo = GetUnassociatedHardwareInfo(hardwareInfo.DisplayName, hardwareInfo.HardwareIdentifier.ProductId);

      // There may be a race condition in discovery, in which 'GetUnassociated' may return null
      // just after control channel discovery, so we need to check for null.
      return matchingHardwareInfo?.Resource;
    }

    private AvailableHardwareInfo GetUnassociatedHardwareInfo(string displayName, int productId)
    {
      // A missing display name or a zero product ID cannot identify a device, so no lookup is
      // made.
      if (string.IsNullOrEmpty(displayName) || productId == 0)
        return null;

      var info = _discoveryManager.GetUnassociatedResourceInfo("localhost")
          .FirstOrDefault(i => IsUnassociatedResource(i.Resource, displayName, productId));

      return info;
    }

    private bool IsUnassociatedResource(IDiscoveryResource resource, string displayName, int productId)
    {
      return resource is SystemApiResource systemApiResource &&
        DaqNetworkPropertyBagHelpers.GetDisplayName(systemApiResource.Bag) == displayName &&
        systemApiResource.Bag.GetPropertyOrDefault(AttributeTag.ModelNumber, 0) == productId;
    }

    private int FindMatchingDiscoveredHardware(DaqNetworkAvailableHardwareInfo info)
    {
      var index = DiscoveredHardware.FindIndex(h =>
          h.DisplayName == info.DisplayName && h.SerialNumber == info.SerialNumber);
      return index;
    }

    private int FindMatchingDiscoveredHardware(IReadOnlyPropertyBag bag)
    {
      var displayName = DaqNetworkPropertyBagHelpers.GetDisplayName(bag);
      var serialNumber = bag.GetPropertyOrDefault(AttributeTag.SerialNumber, string.Empty);
      return DiscoveredHardware.FindIndex(h =>
          h.DisplayName == displayName && h.SerialNumber == serialNumber);
    }

    private DaqNetworkAvailableHardwareInfo GetDiscoveredAddableHardwareInfo(IReadOnlyPropertyBag bag)
    {
      var unassociatedInfo = GetUnassociatedDaqNetworkDevice(bag);
      var isDiscoveredButNotAddedDaqDevice = DaqNetworkPropertyBagHelpers.IsDiscoveredButNotAddedDaqNetworkDeviceBag(bag);

      // Bags that are neither discovered-but-not-added, added-but-not-reserved, nor tied to an
      // unassociated resource do not produce an addable entry.
      if (!isDiscoveredButNotAddedDaqDevice && !DaqNetworkPropertyBagHelpers.IsAddedButNotReservedDaqNetworkDeviceBag(bag) && unassociatedInfo == null)
      {
        // The Bag represents a pre-existing DAQmx Network Device.
        return null;
      }

      return DaqNetworkAvailableHardwareInfo.Build(bag,
          (x) => IsHardwareSupported(x) && unassociatedInfo?.RegistrationState != RegistrationState.Unsupported,
          string.Empty);
    }

    private AvailableHardwareInfo GetUnassociatedDaqNetworkDevice(IReadOnlyPropertyBag bag)
    {
      if (!DaqNetworkPropertyBagHelpers.IsPossiblyAddedDaqNetworkDeviceBag(bag))
        return null;

      var displayName = DaqNetworkPropertyBagHelpers.GetDisplayName(bag);
      var productId = (int)bag.GetPropertyOrDefault(AttributeTag.ModelNumber, 0);
      return GetUnassociatedHardwareInfo(displayName, productId);
    }

    private bool IsUnassociatedDaqNetworkDevice(DaqNetworkAvailableHardwareInfo daqNetworkAvailableHardwareInfo)
    {
      return daqNetworkAvailableHardwareInfo is object && GetUnassociatedResource(daqNetworkAvailableHardwareInfo) is object;
    }

    private void AddInitiallyDiscoveredHardware()
    {
      foreach (var bag in LocalOrderedResources.Select(r => r.Bag))
      {
        var info = GetDiscoveredAddableHardwareInfo(bag);
        // Entries are de-duplicated by display name and serial number, so the first bag in
        // driver-name order wins.
        if (info is object && FindMatchingDiscoveredHardware(info) == -1)
          DiscoveredHardware.Add(info);
      }
    }

    private async Task RefreshLocalResourcesAsync()
    {
      await _localHardwareManager.RefreshAllAsync(false);

      // DiscoveredHardware is updated by RefreshLocalReservationStatus via events.
      await Task.WhenAll(LocalOrderedResources.Select(r => r.Bag)
          .Where(DaqNetworkPropertyBagHelpers.IsPossiblyAddedDaqNetworkDeviceBag)
          .Select(RefreshLocalReservationStatusAsync));
    }

    private Task RefreshLocalReservationStatusAsync(IReadOnlyPropertyBag localBag)
    {
      var id = localBag.GetResourceIdentifier();
      return _localHardwareManager.RefreshSingleItemAsync(id, new[] { NationalInstruments.DAQmx.SysAPI.Internal.DAQSysAPITags.LastReservationStatus });
    }

    private void HardwareManager_ResourcesUpdated(object sender, HardwareManagerUpdateEventArgs e)
    {
      lock (_lock)
      {
        foreach (var resource in e.RemovedResources)
          RemoveDiscoveredItem(resource.Bag);

        // Removals are processed before changes and additions so that a resource that is replaced
        // inside one event ends up present.
        foreach (var resource in e.ChangedResources.Concat(e.AddedResources))
          ChangeDiscoveredItem(resource.Bag);
      }
    }

    private void RemoveDiscoveredItem(IReadOnlyPropertyBag bag)
    {
      var index = FindMatchingDiscoveredHardware(bag);
      if (index >= 0)
        DiscoveredHardware.RemoveAt(index);
    }

    private void ChangeDiscoveredItem(IReadOnlyPropertyBag bag)
    {
      var discoveredHardwareInfo = GetDiscoveredAddableHardwareInfo(bag);
      var index = FindMatchingDiscoveredHardware(bag);

      if (index != -1)
      {
        // An existing entry is replaced by the new info, or dropped when the bag no longer
        // produces an addable device.
        if (discoveredHardwareInfo != null)
          DiscoveredHardware[index] = discoveredHardwareInfo;
        else
          DiscoveredHardware.RemoveAt(index);
      }
      else
      {
        if (discoveredHardwareInfo != null)
          DiscoveredHardware.Add(discoveredHardwareInfo);
      }
    }

    private DaqNetworkAvailableHardwareInfo GetLocalHardwareAtAddress(string systemAddress)
    {
      var daqLocalBag = LocalOrderedResources.FirstOrDefault(resource =>
      {
        // An address that parses as an IP is compared with the TcpAddrIP0 property; anything else
        // is compared with the display name.
        if (System.Net.IPAddress.TryParse(systemAddress, out _))
        {
          var property = resource.Bag.GetPropertyOrDefault(AttributeTag.TcpAddrIP0, string.Empty);
          return systemAddress.Equals(property.Value);
        }

        var busAddress = DaqNetworkPropertyBagHelpers.GetDisplayName(resource.Bag);
        return systemAddress.Equals(busAddress);
      }
      )?.Bag;

      // Only a fully added network device is answered locally; for a missing bag, a discovered
      // one, or a possibly added one, null sends the caller on to the remote lookup.
      if (DaqNetworkPropertyBagHelpers.IsAddedDaqNetworkDeviceBag(daqLocalBag))
      {
        return DaqNetworkAvailableHardwareInfo.Build(daqLocalBag, IsHardwareSupported, systemAddress);
      }

      if (daqLocalBag is null
          || DaqNetworkPropertyBagHelpers.IsDiscoveredButNotAddedDaqNetworkDeviceBag(daqLocalBag)
          || DaqNetworkPropertyBagHelpers.IsPossiblyAddedDaqNetworkDeviceBag(daqLocalBag))
        return null;

      // Any other local bag at this address is not one of the network device kinds handled here,
      // so the lookup fails at once.
      throw new AvailableHardwareNotFoundException();
    }

    /// <summary>
    /// Ordering by driver name gives a stable order for the first-match lookups above.
    /// </summary>
    private IEnumerable<SystemApiResource> LocalOrderedResources => _localHardwareManager.Resources.OrderBy((r) => (string)r.Bag[AttributeTag.DriverProgName0]);

    /// Forces the connection to the remote DAQmx Network system to be kept alive while the task of interest is active.
    private async Task<IDisposable> TryConnectForReservationAsync(
      IEnumerable<DaqNetworkAvailableHardwareInfo> availableHardware, string userName, string password)
    {
      // Remote hardware managers are created on the UI context here, unlike the background
      // continuation used by the add and forget paths.
      await _host.ContinueOnUI(AsyncTaskPriorityToken.WorkerNormal, nameof(TryConnectForReservationAsync));

      Action action = null;
      foreach (var daqHardware in availableHardware)
      {
        var accessInformation = new SimpleRemoteSystemAccessInformation(
            daqHardware.NetworkConnectionAddress, userName, password, RemoteSystemAccessIdentifier.NoSystem);

        try
        {
          var remoteManager = await _hardwareManagerFactory
              .CreateRemoteHardwareManagerAsync(accessInformation);
          // Disposal actions are chained into one delegate so a single DisposeAction releases
          // every connection that was opened; devices whose connection failed add nothing.
          action += () => remoteManager.Dispose();
        }
        catch (Exception ex) when (NationalInstruments.Core.ExceptionHelper.ShouldExceptionBeCaught(ex))
        {
        }
      }

      // When no connection succeeds, action stays null and the returned DisposeAction wraps null.
      return new DisposeAction(action);
    }

    private readonly ICatalog _catalog;
    private readonly IDeploymentManager _deploymentManager;
    private readonly ICompositionHost _host;
    private readonly IDiscoveryManager _discoveryManager;
    private readonly HardwareIdentifierToCatalogItemMap _catalogItemMap;
    private readonly IReadOnlyLocalHardwareManager _localHardwareManager;
    private readonly IHardwareManagerFactory _hardwareManagerFactory;
    private readonly object _lock = new object();
  }
}
