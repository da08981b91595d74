using DevExpress.Utils.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Firmware;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Permission;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Firmware
{
    /// <summary>
    /// Firmware Update View Model (MVVM).
    /// </summary>
    /// <seealso cref="EkipConnect.Modules.Tools.ToolViewModel" />
    public class FirmwareViewModel : ToolViewModel, IPollable
    {
        /// <summary>
        /// Gets the tile collection.
        /// </summary>
        public FirmwareTileCollection TileCollection { get; } = new FirmwareTileCollection();

        /// <summary>
        /// Firmware Update View Model.
        /// </summary>
        public FirmwareViewModel()
        {
            initViewModel();
            subscribeToChanges();
        }

        /// <summary>
        /// Returns if View Model is valid.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public override bool IsValid
        {
            get { return
                    PermissionManager.Tools.AllowToolFirmwareUpdate;
            }
        }

        /// <summary>
        /// Returns the selected Device.
        /// </summary>
        /// <value>
        /// The selected device.
        /// </value>
        private Device selectedDevice
        {
            get { return Session.Devices.SelectedDevice; }
        }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        private void initViewModel()
        {
            initTiles();
        }

        /// <summary>
        /// Initializes the tiles.
        /// </summary>
        private void initTiles()
        {
            //Clear collection
            TileCollection.Clear();

            //Create and add tiles
            //Color Icons to actual skin color
            TileCollection.Add(new FirmwareTile()
            {
                Caption = SharedLocals.FirmwareUpdate.ToUpperInvariant(),
                Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.Firmware.UpdateOne.png"), ThemeManager.Theme.SkinForeColor),
                Name = SharedLocals.FirmwareUpdate,
                Description = FirmwareUpdateLocals.FirmwareUpdateDescription,
                Enabled = PermissionManager.Firmware.AllowFirmwareUpdate,
                Action = UpdateModuleFirmware
            });
            TileCollection.Add(new FirmwareTile()
            {
                Caption = SharedLocals.SystemUpdate.ToUpperInvariant(),
                Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.Firmware.UpdateAll.png"), ThemeManager.Theme.SkinForeColor),
                Name = SharedLocals.SystemUpdate,
                Description = FirmwareUpdateLocals.SystemUpdateDescription,
                Enabled = PermissionManager.Firmware.AllowSystemUpdate,
                Action = UpdateSystemFirmware
            });
            TileCollection.Add(new FirmwareTile()
            {
                Caption = SharedLocals.RecoverModule.ToUpperInvariant(),
                Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.Firmware.Recover.png"), ThemeManager.Theme.SkinForeColor),
                Name = SharedLocals.RecoverModule,
                Description = FirmwareUpdateLocals.RecoverModuleDescription,
                Enabled = PermissionManager.Firmware.AllowModuleRecovery,
                Action = RecoverModuleFirmware
            });
        }

        /// <summary>
        /// Subscribes to changes.
        /// </summary>
        private void subscribeToChanges()
        {
            // Any change in firmware permissions rebuilds all tiles, so each tile's Enabled flag
            // follows the permission manager.
            PermissionManager.Firmware.PropertyChanged += (s, e) => initTiles();
            PermissionManager.Tools.PropertyChanged += (s, e) => 
            {
                // Only this property affects IsValid, so other tool permission changes do not
                // raise the notification.
                if (e.PropertyName == nameof(PermissionManager.Tools.AllowToolFirmwareUpdate))
                {
                    riseIsValidChanged();
                }
            };
        }

        /// <summary>
        /// Returns if it is allowed to update the module.
        /// </summary>
        /// <returns></returns>
        private bool canUpdateModuleFirmware()
        {
            //Validate there is selected device
            if (selectedDevice == null)
            {
                MessageService.ShowWarning(SharedLocals.NoDeviceSelected);
                return false;
            }
            //Validate selected device can be updated
            if (selectedDevice as IFirmwareUpdatable == null)
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.FwUpdateNotAvailable);
                return false;
            }
            //Validate selected device can be updated thru this communication channel
            if (!(selectedDevice as IFirmwareUpdatable).FirmwareUpdater.UpdateProtocols.Contains(UpdateProtocolType.ModbusTcp) &&
                selectedDevice.ModbusMap.Protocol as ModbusTcpProtocol != null)
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.WrongCommunicationChannel);
                return false;
            }
            //Instance firmware page and read rules
            FirmwarePage firmware = selectedDevice.ModbusMap.FirmwarePage;
            // Rules are read before any FindRuleById call so that the Verified flags reflect the
            // device as it is now.
            firmware.ReadRules();
            //Validate Test Bus Is Enabled
            if (firmware.FindRuleById("testBusWriteEnabled") != null)
            {
                if (!firmware.FindRuleById("testBusWriteEnabled").Verified)
                {
                    MessageService.ShowWarning(FirmwareUpdateLocals.TestBusDisabled);
                    return false;
                }
            }
            //Return true
            return true;
        }

        /// <summary>
        /// Performs the the wizard's module update procedure.
        /// </summary>
        /// <param name="device">The device.</param>
        private void doUpdateModuleFirmware(Device device)
        {
            //Instance updater view model
            ModuleUpdateViewModel viewModel = new ModuleUpdateViewModel(device as IFirmwareUpdatable, false)
            {
                Title = SharedLocals.FirmwareUpdate.ToUpperInvariant()
            };

            //Open the module update wizard
            DialogService.ShowFlyoutDialog(DialogType.ModuleUpdate, viewModel);

        }

        /// <summary>
        /// Returns if it is allowed to update the system.
        /// </summary>
        /// <returns></returns>
        private bool canUpdateSytemFirmware()
        {
            //Validate there is selected device
            if (selectedDevice == null)
            {
                MessageService.ShowWarning(SharedLocals.NoDeviceSelected);
                return false;
            }
            //Validate device present
            if (!selectedDevice.Present)
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.DeviceDisconnected);
                return false;
            }
            //Validate selected device can be updated
            if (selectedDevice as IFirmwareUpdatable == null ||
                (selectedDevice as IFirmwareUpdatable != null && !(selectedDevice as IFirmwareUpdatable).FirmwareUpdater.AllowSystemUpdate))
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.SysUpdateNotAvailable);
                return false;
            }
            //Validate selected device can be updated thru this communication channel
            if (!(selectedDevice as IFirmwareUpdatable).FirmwareUpdater.UpdateProtocols.Contains(UpdateProtocolType.ModbusTcp) &&
                selectedDevice.ModbusMap.Protocol as ModbusTcpProtocol != null)
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.WrongCommunicationChannel);
                return false;
            }
            //Instance firmware page
            FirmwarePage firmware = selectedDevice.ModbusMap.FirmwarePage;
            //Validate if update information is available
            if (!firmware.AnyInfo())
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.MissingUpdateInfo);
                return false;
            }
            //Update firmware rules, this operation has checks for reading status
            firmware.ReadRules();
            //Validate time
            if (firmware.FindRuleById("anyTiming") != null)
            {
                if (firmware.FindRuleById("anyTiming").Verified)
                {
                    MessageService.ShowWarning(FirmwareUpdateLocals.TimingWarn);
                    return false;
                }
            }
            //Validate temperature not in alarm range
            if (firmware.FindRuleById("temperatureAlarm") != null)
            {
                if (firmware.FindRuleById("temperatureAlarm").Verified)
                {
                    MessageService.ShowWarning(FirmwareUpdateLocals.TempAlarmWarn);
                    return false;
                }
            }
            //Validate Test Bus Is Enabled
            if (firmware.FindRuleById("testBusWriteEnabled") != null)
            {
                if (!firmware.FindRuleById("testBusWriteEnabled").Verified)
                {
                    MessageService.ShowWarning(FirmwareUpdateLocals.TestBusDisabled);
                    return false;
                }
            }
            //Validate breaker not closed, just for Emax2-Ekip DIP devices
            if (firmware.RuleGroups.SelectMany(x =>  x.Rules).Any(x => x.Id == "cbClosed" && x.Verified))
            {
                // A closed breaker is tolerated only on an Emax2 that is not an EkipUp; every
                // other device with the cbClosed rule verified is refused outright.
                if (selectedDevice as Emax2 != null && selectedDevice as EkipUp == null)
                {
                    Emax2 device = selectedDevice as Emax2;
                    // The version is built from mainboard version and subversion joined by a dot,
                    // so a version of 3 with subversion 2.7 compares as 3.2.7, which is below
                    // 3.2.8 and blocks the update.
                    Version version = new Version(device.Information.MainboardSoftwareVersion + "." + device.Information.MainboardSoftwareSubversion);
                    Version subject = new Version("3.2.8");

                    if (version < subject)
                    {
                        MessageService.ShowWarning(string.Format(FirmwareUpdateLocals.ClosedCbWarn, version.Major, version.Minor, version.Build, subject.Major, subject.Minor, subject.Build));
                        return false;
                    }
                    else
                    {
                        //Validate alarm Prealarm LP...
                        device.Status.Bits["LPrealarm"].ReadProperty("IsOn");
                        if (device.Status.Bits["LPrealarm"].IsOn)
                        {
                            MessageService.ShowWarning(SharedLocals.LPrealarm + " " + SharedLocals.IsActive + "." + Environment.NewLine + FirmwareUpdateLocals.CbStatusWarn);
                            return false;
                        }

                        //Validate alarm Prealarm GP...
                        device.Status.Bits["GPrealarm"].ReadProperty("IsOn");
                        if (device.Status.Bits["GPrealarm"].IsOn)
                        {
                            MessageService.ShowWarning(SharedLocals.GPrealarm + " " + SharedLocals.IsActive + "." + Environment.NewLine + FirmwareUpdateLocals.CbStatusWarn);
                            return false;
                        }

                        //Validate alarm Prealarm Gext...
                        device.Status.Bits["GextPrealarm"].ReadProperty("IsOn");
                        if (device.Status.Bits["GextPrealarm"].IsOn)
                        {
                            MessageService.ShowWarning(SharedLocals.GextPrealarm + " " + SharedLocals.IsActive + "." + Environment.NewLine + FirmwareUpdateLocals.CbStatusWarn);
                            return false;
                        }

                        //Validate alarm Prealarm TP...
                        device.Status.Bits["TPrealarm"].ReadProperty("IsOn");
                        if (device.Status.Bits["TPrealarm"].IsOn)
                        {
                            MessageService.ShowWarning(SharedLocals.TPrealarm + " " + SharedLocals.IsActive + "." + Environment.NewLine + FirmwareUpdateLocals.CbStatusWarn);
                            return false;
                        }

                        //Validate alarm Prealarm contact wear...
                        device.Status.Bits["ContactWearPrealarm"].ReadProperty("IsOn");
                        if (device.Status.Bits["ContactWearPrealarm"].IsOn)
                        {
                            MessageService.ShowWarning(SharedLocals.ContactWearPrealarm + " " + SharedLocals.IsActive + "." + Environment.NewLine + FirmwareUpdateLocals.CbStatusWarn);
                            return false;
                        }
                    }
                }
                else
                {
                    MessageService.ShowWarning(FirmwareUpdateLocals.CBClosedWarn);
                    return false;
                }
            }
            //Validate there is power supply present
            if (firmware.FindRuleById("vauxPresent") != null)
            {
                if (!firmware.FindRuleById("vauxPresent").Verified)
                {
                    // A missing auxiliary supply only shows information and still returns true, so
                    // the update goes ahead after the notice.
                    MessageService.ShowInfo(FirmwareUpdateLocals.PowerSupplyWarn);
                    return true;
                }
            }
            //Return true
            return true;
        }

        /// <summary>
        /// Performs the the warning notice for system update.
        /// </summary>
        private void warnUpdateSystemFirmware()
        {
            MessageService.ShowWarning(FirmwareUpdateLocals.DoNotOperateWarn);
        }

        /// <summary>
        /// Performs the the wizard's system update procedure.
        /// </summary>
        /// <param name="device">The device.</param>
        private void doUpdateSystemFirmware(Device device)
        {
            //Instance updater view model
            SystemUpdateViewModel viewModel = new SystemUpdateViewModel(device as IFirmwareUpdatable)
            {
                Title = SharedLocals.SystemUpdate.ToUpperInvariant()
            };

            //Refreh module info
            viewModel.RefreshInfo();

            //Open the system update wizard
            DialogService.ShowFlyoutDialog(DialogType.SystemUpdate, viewModel);
        }

        /// <summary>
        /// Returns if it is allowed to recover the module.
        /// </summary>
        /// <returns></returns>
        private bool canRecoverModuleFirmware()
        {
            //If there is a selected device
            if (selectedDevice != null)
            {
                //Validate selected device can be recovered
                if (selectedDevice as IFirmwareUpdatable == null ||
                     (selectedDevice as IFirmwareUpdatable != null && !(selectedDevice as IFirmwareUpdatable).FirmwareUpdater.AllowFirmwareRecover))
                {
                    MessageService.ShowWarning(FirmwareUpdateLocals.RecoverNotAvailable);
                    return false;
                }
            }
            //Return true
            return true;
        }

        /// <summary>
        /// Performs the the wizard's module recovery procedure.
        /// </summary>
        /// <param name="device">The device.</param>
        private void doRecoverModuleFirmware(Device device)
        {
            //If there is no device, return;
            if (device == null)
            {
                return;
            }
            //If device does not implement updateable interface, return;
            if (device as IFirmwareUpdatable == null)
            {
                // A device without the updatable interface cannot feed the wizard, so recovery
                // stops silently here.
                return;
            }
            //Instance updater view model
            ModuleUpdateViewModel viewModel = new ModuleUpdateViewModel(device as IFirmwareUpdatable, true)
            {
                Title = SharedLocals.RecoverModule.ToUpperInvariant(),
                SkipModuleSelection = selectedDevice == null
            };

            //Open the module update wizard
            DialogService.ShowFlyoutDialog(DialogType.ModuleUpdate, viewModel);
        }

        /// <summary>
        /// Builds the unknown device to recover.
        /// </summary>
        /// <returns></returns>
        private Device buildUnknownDevice()
        {
            //Confirm if user wants to do a firmware recover (no device selected)
            if (MessageService.ShowYesNo(FirmwareUpdateLocals.RecoverConfirm, ConfirmationBoxImageType.Question) == DialogResult.No)
            {
                return null;
            }
            //Validate there are serial ports available
            if (!SerialPortHelper.GetPortNames().Any())
            {
                MessageService.ShowWarning(FirmwareUpdateLocals.SerialNotPresent);
                return null;
            }
            //Instance and show view model
            SerialSelectionViewModel viewModel = new SerialSelectionViewModel() { DeviceId = 132 };
            // Both OK and a chosen port are needed; closing the dialog without a port returns
            // null.
            if (DialogService.ShowFlyoutDialog(DialogType.SerialSelection, viewModel) == DialogResult.OK && viewModel.PortName != null)
            {
                //Instance device and set port name
                Device device = DeviceFactory.Build(viewModel.DeviceId);
                // The built device talks Modbus RTU over the chosen serial port instead of its
                // default channel.
                device.ModbusMap.Protocol = new ModbusRtuProtocol() { PortName = viewModel.PortName };
                //Return device
                return device;
            }
            //Return null
            return null;
        }

        #region Actions.

        /// <summary>
        /// Updates the module firmware.
        /// </summary>
        public void UpdateModuleFirmware()
        {
            if (!canUpdateModuleFirmware())
            {
                return;
            }
            doUpdateModuleFirmware(selectedDevice);
        }

        /// <summary>
        /// Updates the system firmware.
        /// </summary>
        public void UpdateSystemFirmware()
        {
            if (!canUpdateSytemFirmware())
            {
                return;
            }
            // The do-not-operate warning is shown only after every check has passed, right before
            // the wizard opens.
            warnUpdateSystemFirmware();
            doUpdateSystemFirmware(selectedDevice);
        }

        /// <summary>
        /// Recovers the module firmware.
        /// </summary>
        public void RecoverModuleFirmware()
        {
            if (!canRecoverModuleFirmware())
            {
                return;
            }
            // With no selected device a serial device is built after asking the user; if the user
            // declines or no port is chosen, null is passed and the recovery does nothing.
            doRecoverModuleFirmware(selectedDevice ?? buildUnknownDevice());
        }

        /// <summary>
        /// Configures the poll.
        /// </summary>
        public void ConfigurePoll()
        {
            // With no selected device, or one that cannot be updated, nothing is marked for
            // polling.
            if (selectedDevice != null && selectedDevice as IFirmwareUpdatable != null)
            {
                // Each status rule named by a module updater's constraints is marked for polling
                // once, even if several constraints share it; ids with no matching rule are
                // skipped.
                IEnumerable<string> ids = (selectedDevice as IFirmwareUpdatable).FirmwareUpdater.ModuleUpdaterCollection
                    .SelectMany(x => x.Constraints)
                    .OfType<StatusConstraint>()
                    .Where(x => !string.IsNullOrEmpty(x.StatusRule))
                    .Select(x => x.StatusRule)
                    .Distinct();
                foreach (string id in ids)
                {
                    Rule rule = selectedDevice.ModbusMap.GetRuleById(id);
                    if(rule != null)
                    {
                        rule.ToPoll = true;
                    }
                }
            }
        }

        #endregion
    }
}
