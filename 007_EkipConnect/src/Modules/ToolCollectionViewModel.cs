/*
 * Holds the twelve tool view models of the main area and tracks the selected one by its Id string.
 * Changing the selection raises a property change and sends a PollMessage. ApplicationViewModel
 * answers that message by stopping the device, calling ConfigurePoll on its areas and restarting
 * polling if anything was registered. This class passes ConfigurePoll on only to the selected
 * tool. NavigateTo selects a tool and forwards the rest of a navigation chain to it, while
 * ExecuteActivationAction runs a tool's optional action apart from selection.
 */
using System;
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools;
using EkipConnect.Modules.Tools.CustomLogic;
using EkipConnect.Modules.Tools.DataLogging;
using EkipConnect.Modules.Tools.DataViewing;
using EkipConnect.Modules.Tools.Diagnostic;
using EkipConnect.Modules.Tools.EmbeddedAts;
using EkipConnect.Modules.Tools.Firmware;
using EkipConnect.Modules.Tools.ImportExport;
using EkipConnect.Modules.Tools.InterfaceProtection;
using EkipConnect.Modules.Tools.LoadShedding;
using EkipConnect.Modules.Tools.PowerController;
using EkipConnect.Modules.Tools.Reports;
using EkipConnect.Modules.Tools.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules
{
    public class ToolCollectionViewModel : ViewModelBase, IPollable, INavigable
    {

        public ToolCollectionViewModel()
        {
            createChildViewModels();
        }


        private string _selectedId;

        public override bool IsShown
        {
            // Shown only when the parent exists, is itself shown, and has this instance as its
            // selected child. The object cast makes that check a reference comparison.
            get { return Parent != null && Parent.IsShown && (object)Parent.SelectedChild == this; }
        }

        public string SelectedId
        {
            get { return _selectedId; }
            set
            {
                // Setting the same Id again does nothing, so no duplicate notification or
                // PollMessage is sent.
                if (_selectedId != value)
                {
                    _selectedId = value;
                    onSelectedIdChanged();
                }
            }
        }

        public ToolViewModel SelectedChild
        {
            get
            {
                // Null when nothing is selected, or when the child under SelectedId is not a
                // ToolViewModel.
                return SelectedId != null ? Children[SelectedId] as ToolViewModel : null;
            }
        }

        public MainAreaViewModel Parent
        {
            get
            {
                // Null whenever this view model does not sit under a MainAreaViewModel, which in
                // turn makes IsShown false.
                return this.ParentViewModel as MainAreaViewModel;
            }
        }

        private void createChildViewModels()
        {
            // The Id strings here are the values that SelectedId, NavigateTo and
            // ExecuteActivationAction use to look up children. ControlTypeName gives each tool's
            // view as a full type name string.
            Children.Add(new LoadSheddingViewModel()
            {
                Id = "LoadShedding",
                Name = SharedLocals.LoadShedding,
                Image = ImageHelper.GetImageFromResources("Tools.LoadShedding.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.LoadShedding.LoadSheddingView"
            });
            Children.Add(new PowerControllerViewModel()
            {
                Id = "PowerController",
                Name = SharedLocals.PowerController,
                Image = ImageHelper.GetImageFromResources("Tools.PowerController.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.PowerController.PowerControllerView"
            });
            Children.Add(new Tools.EmbeddedAts.MainViewModel()
            {
                Id = "EmbeddedAts",
                Name = SharedLocals.EmbeddedAts,
                Image = ImageHelper.GetImageFromResources("Tools.EmbeddedATS.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.EmbeddedAts.MainView"
            });
            Children.Add(new ipsViewModel()
            {
                Id = "InterfaceProtection",
                Name = SharedLocals.InterfaceProtectionSystem,
                Image = ImageHelper.GetImageFromResources("Tools.InterfaceProtection.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.InterfaceProtection.ipsView"
            });
            Children.Add(new DataViewerViewModel()
            {
                Id = "DataViewer",
                Name = SharedLocals.DataViewer,
                Image = ImageHelper.GetImageFromResources("Tools.DataViewer.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.DataViewing.DataViewerView"
            });
            Children.Add(new DataLoggerViewModel()
            {
                Id = "DataLogger",
                Name = SharedLocals.DataLogger,
                Image = ImageHelper.GetImageFromResources("Tools.DataLogger.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.DataLogging.DataLoggerView"
            });
            Children.Add(new FirmwareViewModel()
            {
                Id = "FirmwareUpdate",
                Name = SharedLocals.FirmwareUpdate,
                Image = ImageHelper.GetImageFromResources("Tools.FirmwareUpdate.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.Firmware.FirmwareView"
            });
            // Test is the only tool given an ActivationAction, which shows the test disclaimer
            // message.
            Children.Add(new TestViewModel()
            {
                Id = "Test",
                Name = SharedLocals.TestArea,
                Image = ImageHelper.GetImageFromResources("Tools.Test.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.Testing.TestView",
                ActivationAction = () => { MessageService.ShowInfo(SharedLocals.TestDisclaimer); }
            });
            Children.Add(new CustomLogicViewModel()
            {
                Id = "CustomLogic",
                Name = SharedLocals.CustomLogic,
                Image = ImageHelper.GetImageFromResources("Tools.CustomLogic.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.CustomLogic.CustomLogicView"
            });
            // Reports takes its name from ReportLocals, while every other tool uses SharedLocals.
            Children.Add(new reportsViewModel()
            {
                Id = "Reports",
                Name = ReportLocals.Reports,
                Image = ImageHelper.GetImageFromResources("Tools.Reports.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.Reports.reportsView"
            });
            Children.Add(new ImportExportViewModel()
            {
                Id = "ImportExport",
                Name = SharedLocals.FileManager,
                Image = ImageHelper.GetImageFromResources("Tools.ImportExport.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.ImportExport.ImportExportView"
            });
            Children.Add(new DiagnosticViewModel()
            {
                Id = "Diagnostic",
                Name = SharedLocals.Diagnostic,
                Image = ImageHelper.GetImageFromResources("Tools.Diagnostic.png"),
                ControlTypeName = "EkipConnect.Modules.Tools.Diagnostic.DiagnosticView"
            });
        }

        private void onSelectedIdChanged()
        {
            OnPropertyChanged("SelectedId");
            // The PollMessage makes ApplicationViewModel restart polling so that it matches the
            // newly selected tool.
            Messenger.Default.Send(new PollMessage());
        }

        public void NavigateTo(NavigateToInfo info)
        {
            // An unknown target is ignored and the selection stays as it was. Example: target Test
            // with a non-null Next selects Test, then passes Next on only if that child implements
            // INavigable.
            string target = info.Target;
            if (Children.Contains(target))
            {
                SelectedId = target;

                INavigable navigable = Children[target] as INavigable;
                if (navigable != null && info.Next != null)
                {
                    navigable.NavigateTo(info.Next);
                }
            }
        }

        public void ExecuteActivationAction(string childId)
        {
            // Kept apart from NavigateTo, which never runs an activation action. An unknown Id, or
            // a child without an action, does nothing.
            if (Children.Contains(childId))
            {
                ToolViewModel viewModel = Children[childId] as ToolViewModel;
                if (viewModel != null && viewModel.ActivationAction != null)
                {
                    viewModel.ActivationAction();
                }
            }
        }

        public void ConfigurePoll()
        {
            // Only the selected tool is configured, and only if it implements IPollable; with no
            // selection, nothing is registered here.
            if (SelectedChild != null)
            {
                IPollable childPollable = SelectedChild as IPollable;
                if (childPollable != null)
                {
                    childPollable.ConfigurePoll();
                }
            }
        }
    }

    /// <summary>
    /// Carries no data: the message type alone triggers the poll handler registered in
    /// ApplicationViewModel.
    /// </summary>
    public class PollMessage
    {
    }
}
