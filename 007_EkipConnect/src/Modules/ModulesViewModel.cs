/*
 * Builds the set of module view models for one device and keeps their polling and visibility in
 * step with the modules. The constructor treats the device as an IModuleProvider and creates one
 * child, with a fixed Id, for each module the device reports as present. It then hooks
 * ValidityChanged on every module. Changing SelectedId broadcasts a PollMessage. ConfigurePoll
 * polls the validity of all modules and then sets up the poll of the selected child only. Validity
 * changes surface as one ModuleVisibilityChanged event on the UI thread, and ChildrenVisibleByName
 * tells whether a given child exists and is visible.
 */
using System;
using System.Linq;
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Modules.Tools.Diagnostic;

namespace EkipConnect.Modules
{
    public class ModulesViewModel : DeviceViewModel, IPollable
    {
        /// <summary>
        /// Comes from an as-cast, so the device must implement IModuleProvider. Otherwise this is
        /// null and the constructor throws at its first use in initChildViewModels.
        /// </summary>
        private readonly IModuleProvider _moduleProvider;

        /// <summary>
        /// Id of the child whose ConfigurePoll runs during poll setup. While it is null, only
        /// module validity is polled.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// Created in initChildViewModels but not added to Children, so SelectedId and
        /// ConfigurePoll never reach it.
        /// </summary>
        private FirmwareDiagnosticViewModel _firmwareDiagnostic;

        public ModulesViewModel(Device device)
            : base(device)
        {
            _moduleProvider = device as IModuleProvider;
            initChildViewModels();
            subscribeToModelEvents();
        }

        public string SelectedId
        {
            get { return _selectedId; }
            // Assigning the same Id again does nothing. A new Id, null included, broadcasts a
            // PollMessage.
            set
            {
                if (_selectedId != value)
                {
                    _selectedId = value;
                    onSetSelectedId();
                }
            }
        }

        public FirmwareDiagnosticViewModel FirmwareDiagnostic
        {
            get { return _firmwareDiagnostic; }
            set{_firmwareDiagnostic = value;}
        }

        /// <summary>
        /// The checks short-circuit, so the cast runs only for an Id that exists. The result is
        /// false for null or empty names and for Ids not in Children, for example "Hub" on a device
        /// without a hub. Every child must be a ModuleViewModelBase for the cast to yield a value.
        /// </summary>
        public bool ChildrenVisibleByName(string moduleName)
        {
            return !String.IsNullOrEmpty(moduleName) &&
                   Children.Contains(moduleName) &&
                   (Children[moduleName] as ModuleViewModelBase).Visible;
        }

        /// <summary>
        /// The order of these checks is the order of Children. Each Id is a fixed string that
        /// SelectedId and ChildrenVisibleByName must match exactly. A module the device does not
        /// report gets no child and no Id. Redundant modules reuse their primary's view-model type
        /// under a different Id.
        /// </summary>
        private void initChildViewModels()
        {
            _firmwareDiagnostic = new FirmwareDiagnosticViewModel{ Id="FirmwareDiagnostic" };

            if (_moduleProvider.Modules.HasModbusRtu)
            {
                Children.Add(new ModbusRtuViewModel(_moduleProvider.Modules.ModbusRtu) { Id = "ModbusRtu" });
            }
            if (_moduleProvider.Modules.HasModbusRtuRedundant)
            {
                Children.Add(new ModbusRtuViewModel(_moduleProvider.Modules.ModbusRtuRedundant) { Id = "ModbusRtuRedundant" });
            }
            if (_moduleProvider.Modules.HasModbusTcp)
            {
                Children.Add(new ModbusTcpViewModel(_moduleProvider.Modules.ModbusTcp) { Id = "ModbusTcp" });
            }
            if (_moduleProvider.Modules.HasModbusTcpRedundant)
            {
                Children.Add(new ModbusTcpViewModel(_moduleProvider.Modules.ModbusTcpRedundant) { Id = "ModbusTcpRedundant" });
            }
            if (_moduleProvider.Modules.HasProfibus)
            {
                Children.Add(new ProfibusViewModel(_moduleProvider.Modules.Profibus) { Id = "Profibus" });
            }
            if (_moduleProvider.Modules.HasProfibusRedundant)
            {
                Children.Add(new ProfibusViewModel(_moduleProvider.Modules.ProfibusRedundant) { Id = "ProfibusRedundant" });
            }
            if (_moduleProvider.Modules.HasProfinet)
            {
                Children.Add(new ProfinetViewModel(_moduleProvider.Modules.Profinet) { Id = "Profinet" });
            }
            if (_moduleProvider.Modules.HasProfinetRedundant)
            {
                Children.Add(new ProfinetViewModel(_moduleProvider.Modules.ProfinetRedundant) { Id = "ProfinetRedundant" });
            }
            if (_moduleProvider.Modules.HasDeviceNet)
            {
                Children.Add(new DeviceNetViewModel(_moduleProvider.Modules.DeviceNet) { Id = "DeviceNet" });
            }
            if (_moduleProvider.Modules.HasDeviceNetRedundant)
            {
                Children.Add(new DeviceNetViewModel(_moduleProvider.Modules.DeviceNetRedundant) { Id = "DeviceNetRedundant" });
            }
            if (_moduleProvider.Modules.HasEthernetIp)
            {
                Children.Add(new EthernetIpViewModel(_moduleProvider.Modules.EthernetIp) { Id = "EthernetIp" });
            }
            if (_moduleProvider.Modules.HasEthernetIpRedundant)
            {
                Children.Add(new EthernetIpViewModel(_moduleProvider.Modules.EthernetIpRedundant) { Id = "EthernetIpRedundant" });
            }
            if (_moduleProvider.Modules.HasLink)
            {
                Children.Add(new LinkViewModel(_moduleProvider.Modules.Link) { Id = "Link" });
            }
            if (_moduleProvider.Modules.HasIEC61850)
            {
                Children.Add(new IEC61850ViewModel(_moduleProvider.Modules.IEC61850) { Id = "IEC61850" });
            }
            if (_moduleProvider.Modules.HasIEC61850Redundant)
            {
                Children.Add(new IEC61850ViewModel(_moduleProvider.Modules.IEC61850Redundant) { Id = "IEC61850Redundant" });
            }
            if (_moduleProvider.Modules.HasHub)
            {
                // The hub child is the only one that also receives this parent view model.
                Children.Add(new HubViewModel(_moduleProvider.Modules.Hub, this) { Id = "Hub" });
            }

            if (_moduleProvider.Modules.Has2K1)
            {
                // The three 2K modules share one view-model type and differ only by Id, while
                // 10K1, 10K2 and 10K3 each have their own type.
                Children.Add(new _2KViewModel(_moduleProvider.Modules._2K1) { Id = "2K1" });
            }
            if (_moduleProvider.Modules.Has2K2)
            {
                Children.Add(new _2KViewModel(_moduleProvider.Modules._2K2) { Id = "2K2" });
            }
            if (_moduleProvider.Modules.Has2K3)
            {
                Children.Add(new _2KViewModel(_moduleProvider.Modules._2K3) { Id = "2K3" });
            }
            if (_moduleProvider.Modules.Has4K)
            {
                Children.Add(new _4KViewModel(_moduleProvider.Modules._4K) { Id = "4K" });
            }
            if (_moduleProvider.Modules.Has10K1)
            {
                Children.Add(new _10K1ViewModel(_moduleProvider.Modules._10K1) { Id = "10K1" });
            }
            if (_moduleProvider.Modules.Has10K2)
            {
                Children.Add(new _10K2ViewModel(_moduleProvider.Modules._10K2) { Id = "10K2" });
            }
            if (_moduleProvider.Modules.Has10K3)
            {
                Children.Add(new _10K3ViewModel(_moduleProvider.Modules._10K3) { Id = "10K3" });
            }
            if (_moduleProvider.Modules.HasCI)
            {
                Children.Add(new CIViewModel(_moduleProvider.Modules.CI) { Id = "CI" });
            }
            if (_moduleProvider.Modules.HasSynchrocheck)
            {
                Children.Add(new SynchrocheckViewModel(_moduleProvider.Modules.Synchrocheck) { Id = "Synchrocheck" });
            }

            if (_moduleProvider.Modules.Has3T1)
            {
                Children.Add(new _3T1ViewModel(_moduleProvider.Modules._3T1) { Id = "3T1" });
            }
            if (_moduleProvider.Modules.Has3T2)
            {
                Children.Add(new _3T2ViewModel(_moduleProvider.Modules._3T2) { Id = "3T2" });
            }

            if (_moduleProvider.Modules.HasEHub2IO)
            {
                Children.Add(new EHub.IOViewModel(_moduleProvider.Modules.EHub2IO) { Id = "EHub2IO" });
            }

            if (_moduleProvider.Modules.HasLoRa)
            {
                Children.Add(new EHub.LoRaViewModel(_moduleProvider.Modules.LoRa) { Id = "LoRa" });
            }

            if (_moduleProvider.Modules.Has2K1OX)
            {
                Children.Add(new _2KOxViewModel(_moduleProvider.Modules._2K1OX) { Id = "2K1OX" });
            }
            if (_moduleProvider.Modules.Has2K2OX)
            {
                Children.Add(new _2KOxViewModel(_moduleProvider.Modules._2K2OX) { Id = "2K2OX" });
            }
            if (_moduleProvider.Modules.Has2K3OX)
            {
                Children.Add(new _2KOxViewModel(_moduleProvider.Modules._2K3OX) { Id = "2K3OX" });
            }

        }

        private void subscribeToModelEvents()
        {
            // Subscribes once for each module in the provider's collection. These handlers are
            // never removed here.
            foreach (var module in _moduleProvider.Modules)
            {
                module.ValidityChanged += Module_ValidityChanged;
            }
        }

        /// <summary>
        /// Sends the same PollMessage broadcast as ModuleViewModelBase.Refresh.
        /// </summary>
        private void onSetSelectedId()
        {
            Messenger.Default.Send(new PollMessage());
        }

        private void Module_ValidityChanged(object sender, EventArgs e)
        {
            // Each module's validity change is reported without saying which module, so listeners
            // must re-query visibility for all children. It comes from the poll, whose end the
            // view's page change waits for, or from a read on the UI thread that holds the master
            // the poll waits for, so it is posted to the UI thread to run after either.
            Program.UiContext.Post(_ => ModuleVisibilityChanged?.Invoke(this, EventArgs.Empty), null);
        }

        /// <summary>
        /// Carries no module or state, only this view model as sender.
        /// </summary>
        public event EventHandler ModuleVisibilityChanged;

        /// <summary>
        /// Validity of every module is polled first, whatever child is selected. The selected child
        /// then sets up its own poll, but only if its Id is in Children and it implements
        /// IPollable. Example: with SelectedId "ModbusTcp" on a device with no Modbus TCP module,
        /// only validity is polled.
        /// </summary>
        public void ConfigurePoll()
        {
            foreach (var module in _moduleProvider.Modules)
            {
                module.PollValidity();
            }
            if (_selectedId != null && Children.Contains(_selectedId) && Children[_selectedId] is IPollable)
            {
                (Children[_selectedId] as IPollable).ConfigurePoll();
            }
        }
    }
}
