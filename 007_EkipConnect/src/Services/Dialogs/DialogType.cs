/*
 * Names the dialogs the application can request, one member per dialog kind, numbered implicitly
 * from 0 in declaration order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using System.Windows.Forms;

namespace EkipConnect.Services.Dialogs
{
    /// <summary>
    /// No value is explicit, so inserting or reordering members shifts the number of every later
    /// member, and any code that stores or compares these numbers would then see a different
    /// dialog.
    /// </summary>
    public enum DialogType
    {
        /// <summary>
        /// LoadSettingsDialog is 0 and is therefore the default value of an unset DialogType field.
        /// </summary>
        LoadSettingsDialog,
        CircularProgressDialog,
        LoadSheddindSpecialParamsDialog,
        DescriptorsListDialog,
        SmartVisionSystemCheckDialog,
        SmartVisionDeviceConfigurationDialog,
        SmartVisionActivateConfigurationDialog,
        SynchroReclosingSpecialParamsDialog,
        SynchroReclosingDeadBarDialog,
        NotifyExceptionDialog,
        ReportNameDialog,
        ProgressDialog,
        CurrentTimeCurveDialog,
        ImportSettings,
        ExportSettings,
        ImportDoc,
        Login,
        Logout,
        Account,
        Options,
        Notifications,
        ModuleUpdate,
        SystemUpdate,
        SerialSelection,
        InputDialog,
        DianaAddDevice,
        DianaAddPhoto,
        DataLoggerProperties,
        DataLoggerTrigger,
        DataLoggerMultiTrigger,
        DownloadDataLogger,
        NewRole,
        RenewRole,
        TestProgress,
        NewTestSession,
        ImportFilter,
        EdcsEnvironmentSelector,
        InterfaceProtectionReport,
        EkipUpPredictDialog,
        EdcsLogin,
        DiagnosticHubPassword,
        DiagnosticCompatibilityReport,
        DiagnosticHubSelection,
        ProvisioningReport,
        DownloadHistories,
        DataViewerCursorSettings,
        DataViewerSignalSettings,
        DataViewerDigitalSignals,
        DataViewerReport,
        DataViewerInfo,
        DataViewerSettings,
        DataViewerExportSignals,
        DownloadEkipConnect,
        /// <summary>
        /// Members are not grouped by feature here; for instance, TestEdit falls between DataViewer
        /// entries.
        /// </summary>
        TestEdit,
        DataViewerExportHarmonics,
        DataViewerSignalExpression,
        AddDeviceManually,
        PowerControllerScheduling,
        TripTest,
        VariableProperties,
        CustomLogicSelection,
        WorkNotSaved,
        UploadCustomLogic,
        DownloadCustomLogic,
        TruOneSwitchDataDialog,
        EditTestNotes,
        SaveUploadProject,
        OpenDownloadProject,
        CustomLogicSmallFlyout,
        CustomLogicLargeFlyout,
        QuaviliaFrequencyBandDialog,
        QuaviliaModbusDialog,
        TitanBlockOffsetDialog,
        Emax2ReltDialog,
        ConnectToLocalView,
        CustomLogicOptions,
        ReadSdCard,
        /// <summary>
        /// Help is last and holds the highest value, so adding a member after it leaves every
        /// existing number unchanged.
        /// </summary>
        Help
    }
}
