/*
 * Turns a DialogType value into a newly built UI object. CreateDialog gives a top-level Form for
 * modal use. CreateControl gives a Control to be hosted inside another window, and DialogService
 * calls one or the other depending on how it shows the result. Both methods build a new instance
 * on every call and keep no state, so the caller owns what it gets back. A value with no case in a
 * method gives null, which DialogService turns into DialogResult.Abort or a silent return, so a
 * new DialogType member needs a case in the method its caller uses.
 */
using System.Windows.Forms;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.DataLogging;

namespace EkipConnect.Services.Dialogs
{
    /// <summary>
    /// Static and stateless; the two switch statements are the whole registry, so nothing can be
    /// registered at run time.
    /// </summary>
    public static class DialogFactory
    {
        /// <summary>
        /// Only Login and Logout map to a Form here, and every other DialogType value falls to the
        /// default branch. Login also has a case in CreateControl, so the same value gives
        /// LoginDialog or LoginControl depending on which method is called.
        /// </summary>
        public static Form CreateDialog(DialogType dialogType)
        {
            switch (dialogType)
            {
                // The Form returned here is shown modally by DialogService.ShowDialog, which
                // disposes it when the modal loop ends.
                case DialogType.Login:
                    return new LoginDialog();

                case DialogType.Logout:
                    return new LogoutDialog();

                // Null rather than an exception for unmapped values; ShowDialog checks for it and
                // returns DialogResult.Abort without showing anything.
                default:
                    return null;
            }
        }

        /// <summary>
        /// The result is typed only as Control, and DialogService sets its ViewModel by reflection
        /// afterwards. A new entry therefore needs no shared base type or interface, only a public
        /// writable property named ViewModel if it is to receive the caller's data.
        /// </summary>
        public static Control CreateControl(DialogType dialogType)
        {
            // Duplicate case labels do not compile, so each DialogType value maps to at most one
            // type here.
            switch (dialogType)
            {
                case DialogType.LoadSettingsDialog:
                    return new EkipConnect.Modules.Tools.LoadControl.LoadSettingsControl();

                case DialogType.CircularProgressDialog:
                    return new CircularProgressControl();

                case DialogType.LoadSheddindSpecialParamsDialog:
                    return new EkipConnect.Modules.Tools.LoadShedding.AdaptiveSpecialParams();
                    
                case DialogType.DescriptorsListDialog:
                    return new DescriptorListControl();

                case DialogType.SmartVisionSystemCheckDialog:
                    return new EkipConnect.Modules.SmartVision.SystemCheckControl();

                case DialogType.SmartVisionDeviceConfigurationDialog:
                    return new EkipConnect.Modules.SmartVision.ModuleProviderConfigurationControl();

                case DialogType.SmartVisionActivateConfigurationDialog:
                    return new EkipConnect.Modules.SmartVision.ActivateConfigurationControl();

                case DialogType.NotifyExceptionDialog:
                    return new NotifyExceptionControl();

                case DialogType.ReportNameDialog:
                    return new EkipConnect.Modules.Tools.Reports.ReportNameControl();

                case DialogType.ProgressDialog:
                    return new ProgressControl();

                case DialogType.CurrentTimeCurveDialog:
                    return new ProtectionCurveControl();

                case DialogType.ImportSettings:
                    return new EkipConnect.Modules.Tools.ImportExport.ImportSettingsWizard();

                case DialogType.ExportSettings:
                    return new EkipConnect.Modules.Tools.ImportExport.ExportSettingsWizard();

                case DialogType.ImportDoc:
                    return new EkipConnect.Modules.Tools.ImportExport.Views.Wizards.ImportDocWizard();

                case DialogType.Login:
                    // Same DialogType.Login as in CreateDialog, but this branch yields
                    // LoginControl for hosting in a flyout or the right pane, while CreateDialog
                    // yields LoginDialog.
                    return new LoginControl();

                case DialogType.Account:
                    return new AccountControl();

                case DialogType.Notifications:
                    return new NotificationsControl();

                case DialogType.Options:
                    return new OptionsControl();

                case DialogType.ModuleUpdate:
                    return new EkipConnect.Modules.Tools.Firmware.ModuleUpdateWizard();

                case DialogType.SystemUpdate:
                    return new EkipConnect.Modules.Tools.Firmware.SystemUpdateWizard();

                // InputDialog is the value DialogService.ShowInputDialog asks for, with OK and
                // Cancel commands and an InputViewModel as the view model.
                case DialogType.InputDialog:
                    return new InputControl();

                case DialogType.DianaAddDevice:
                    return new EkipConnect.Modules.Service.Diana.AddEquipmentControl();

                case DialogType.DianaAddPhoto:
                    return new EkipConnect.Modules.Service.Diana.AddPhoto();

                case DialogType.SerialSelection:
                    return new EkipConnect.Modules.Tools.Firmware.SerialSelectionControl();

                case DialogType.DataLoggerProperties:
                    // DataLoggerProperties, DataLoggerTrigger, DataLoggerMultiTrigger and
                    // DownloadWizard are written without a namespace and resolve through the using
                    // directives at the top or the enclosing namespaces.
                    return new DataLoggerProperties();

                case DialogType.DataLoggerTrigger:
                    return new DataLoggerTrigger();

                case DialogType.DataLoggerMultiTrigger:
                    return new DataLoggerMultiTrigger();

                case DialogType.DownloadDataLogger:
                    // This unqualified DownloadWizard is not the CustomLogic DownloadWizard named
                    // in full further down, because that namespace is not imported; moving or
                    // renaming either type must keep the two apart.
                    return new DownloadWizard();

                case DialogType.NewRole:
                    return new EkipConnect.Modules.Profiling.RoleRequestWizard();

                case DialogType.RenewRole:
                    // NewRole and RenewRole build the same RoleRequestWizard type; the factory
                    // itself makes no distinction between them.
                    return new EkipConnect.Modules.Profiling.RoleRequestWizard();

                case DialogType.TestProgress:
                    return new EkipConnect.Modules.Tools.Testing.TestProgressView();

                case DialogType.NewTestSession:
                    return new EkipConnect.Modules.Tools.Testing.NewSessionControl();

                case DialogType.ImportFilter:
                    return new EkipConnect.Modules.Tools.ImportExport.SettingsFilterDialog();

                case DialogType.EdcsEnvironmentSelector:
                    return new EkipConnect.Modules.SmartVision.EnvironmentSelector();

                case DialogType.InterfaceProtectionReport:
                    return new EkipConnect.Modules.ReportViewer();

                case DialogType.EkipUpPredictDialog:
                    return new EkipConnect.Modules.EkipUP.PredictUpWizard();

                case DialogType.DiagnosticHubPassword:
                    return new EkipConnect.Modules.Tools.Diagnostic.HubPassword();

                case DialogType.DiagnosticCompatibilityReport:
                    return new EkipConnect.Modules.Tools.Diagnostic.CompatibilityReport();

                case DialogType.DiagnosticHubSelection:
                    return new EkipConnect.Modules.Tools.Diagnostic.HubSelection();

                case DialogType.DataViewerCursorSettings:
                    return new EkipConnect.Modules.Tools.DataViewing.CursorSettingsView();

                case DialogType.DataViewerSignalSettings:
                    return new EkipConnect.Modules.Tools.DataViewing.SignalSettingsView();

                case DialogType.DataViewerDigitalSignals:
                    return new EkipConnect.Modules.Tools.DataViewing.DigitalSignalsView();

                case DialogType.DataViewerReport:
                    return new EkipConnect.Modules.Tools.DataViewing.DataViewerReport();

                case DialogType.DataViewerInfo:
                    return new EkipConnect.Modules.Tools.DataViewing.InfoView();

                case DialogType.DataViewerSettings:
                    return new EkipConnect.Modules.Tools.DataViewing.DataViewerSettingsView();

                case DialogType.DataViewerExportSignals:
                    return new EkipConnect.Modules.Tools.DataViewing.ExportSignalsView();

                case DialogType.ProvisioningReport:
                    // ProvisioningReport and InterfaceProtectionReport both yield a new
                    // ReportViewer; which report it shows is not decided here.
                    return new EkipConnect.Modules.ReportViewer();

                case DialogType.DownloadHistories:
                    return new EkipConnect.Modules.Service.Diana.DownloadPlantView();

                case DialogType.DownloadEkipConnect:
                    return new EkipConnect.Modules.RightBar.DownloadEkipConnectProgressView();

                case DialogType.TestEdit:
                    return new EkipConnect.Modules.Tools.Testing.TestEditView();

                case DialogType.DataViewerExportHarmonics:
                    return new EkipConnect.Modules.Tools.DataViewing.ExportHarmonicsView();

                case DialogType.DataViewerSignalExpression:
                    return new EkipConnect.Modules.Tools.DataViewing.SignalExpressionView();

                case DialogType.AddDeviceManually:
                    return new EkipConnect.Modules.Scan.AddDeviceView();

                case DialogType.PowerControllerScheduling:
                    return new EkipConnect.Modules.Tools.PowerController.ScheduleView();

                case DialogType.TripTest:
                    return new EkipConnect.Modules.Tools.Testing.TripTestView();

                case DialogType.VariableProperties:
                    return new EkipConnect.Modules.Classic.PropertiesView();

                case DialogType.CustomLogicSelection:
                    return new EkipConnect.Modules.Tools.CustomLogic.SelectionControl();

                case DialogType.WorkNotSaved:
                    return new EkipConnect.Modules.Tools.CustomLogic.WorkNotSavedView();

                case DialogType.UploadCustomLogic:
                    return new EkipConnect.Modules.Tools.CustomLogic.UploadWizard();

                case DialogType.DownloadCustomLogic:
                    return new EkipConnect.Modules.Tools.CustomLogic.DownloadWizard();

                case DialogType.TruOneSwitchDataDialog:
                    return new EkipConnect.Modules.TruOne.SwitchDataView();

                case DialogType.EditTestNotes:
                    return new EkipConnect.Modules.Tools.Testing.EditNotesDialog();

                case DialogType.SaveUploadProject:
                    return new EkipConnect.Modules.Tools.CustomLogic.SaveWizard();

                case DialogType.OpenDownloadProject:
                    return new EkipConnect.Modules.Tools.CustomLogic.OpenWizard();

                case DialogType.CustomLogicSmallFlyout:
                    return new EkipConnect.Modules.Tools.CustomLogic.SmallFlyoutContainer();

                case DialogType.CustomLogicLargeFlyout:
                    return new EkipConnect.Modules.Tools.CustomLogic.LargeFlyoutContainer();
                
                case DialogType.QuaviliaFrequencyBandDialog:
                    return new EkipConnect.Modules.Quavilia.FrequencyBandView();
                
                case DialogType.QuaviliaModbusDialog:
                    return new EkipConnect.Modules.Quavilia.ModbusView();
                
                case DialogType.TitanBlockOffsetDialog:
                    return new EkipConnect.Modules.Titan.BlockOffsetView();
                
                case DialogType.Emax2ReltDialog:
                    return new EkipConnect.Modules.ReltView();
                
                case DialogType.ConnectToLocalView:
                    return new EkipConnect.Modules.Service.LocalView.ConnectView();
                
                case DialogType.CustomLogicOptions:
                    return new EkipConnect.Modules.Tools.CustomLogic.OptionsView();
				
				case DialogType.ReadSdCard:
                    return new EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard.SecureDigitalCardWizard();

                // Unmapped values return null, including Logout, which has a case only in
                // CreateDialog. ShowFlyoutDialog then returns DialogResult.Abort, and
                // ShowRightPane returns without touching the pane.
                default:
                    return null;
            }
        }
    }
}
