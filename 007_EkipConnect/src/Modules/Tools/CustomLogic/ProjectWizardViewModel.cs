/*
 * Common base for project wizards that ask whether to act on the logic, the settings or both. It
 * keeps the two SelectionInfo choices and enables Next whenever at least one of them is selected.
 * It also raises CurrentPageTagChanged with the new tag whenever a subclass or the view changes
 * page. Progress, status and caption are bindable values that subclasses update during long
 * operations, and _cts holds a subclass's cancellation source.
 */
using EkipConnect.Models;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Modules.Tools.ImportExport;
using System;
using System.Collections.Generic;
using System.Threading;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class ProjectWizardViewModel : WizardViewModelBase
    {
        protected Device _device;
        protected Project _project;
        protected CancellationTokenSource _cts;
        private int _progress;
        private string _progressStatus;
        private string _progressCaption;
        private bool _nextEnabled;
        private string _currentPageTag;

        public event EventHandler<CurrentPageTagChangedEventArgs> CurrentPageTagChanged;
        public abstract string Title { get; }
        public CompletionInfo CompletionInfo { get; set; } = new CompletionInfo();
        public abstract SelectionInfo LogicSelectionInfo { get; }
        public abstract SelectionInfo SettingsSelectionInfo { get; }
        protected ProjectWizardViewModel (Device device, Project project) 
        {
            _device = device;
            _project = project;
            // The abstract selection properties are read inside the base constructor, before the
            // subclass constructor body runs. A subclass must have them ready by then, for example
            // through property initializers, which run before the base constructor.
            SelectionInfos = new List<SelectionInfo> { LogicSelectionInfo, SettingsSelectionInfo };
            // Handlers are attached before the first updateNextEnabled, so later Selected changes
            // keep NextEnabled in step.
            initHandlers();
            updateNextEnabled();
        }
        public List<SelectionInfo> SelectionInfos { get; }
        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }
        public string ProgressStatus
        {
            get => _progressStatus;
            set => SetProperty(ref _progressStatus, value);
        }
        public string ProgressCaption
        {
            get => _progressCaption;
            set => SetProperty(ref _progressCaption, value);
        }
        public bool NextEnabled
        {
            get => _nextEnabled;
            protected set => SetProperty(ref _nextEnabled, value);
        }
        public string CurrentPageTag
        {
            get => _currentPageTag;
            set
            {
                if(_currentPageTag != value)
                {
                    _currentPageTag = value;
                    currentPageTagChanged();
                }
            }
        }
        private void initHandlers()
        {
            // Only changes to Selected matter; other property changes of a SelectionInfo leave
            // NextEnabled as it is.
            LogicSelectionInfo.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(LogicSelectionInfo.Selected)) updateNextEnabled();  } ;
            SettingsSelectionInfo.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(SettingsSelectionInfo.Selected)) updateNextEnabled(); };
        }
        private void updateNextEnabled()
        {
            // Logic unselected and settings selected gives true; both unselected gives false, so
            // the wizard cannot go on without a choice.
            NextEnabled = LogicSelectionInfo.Selected || SettingsSelectionInfo.Selected;
        }
        private void currentPageTagChanged()
        {
            CurrentPageTagChanged?.Invoke(this, new CurrentPageTagChangedEventArgs { NewTag = _currentPageTag });
        }
        public void ShowDifference()
        {
            // Shows both extended descriptions in one info box, logic first, separated by a line
            // break.
            EkipConnect.Services.Message.MessageService.ShowInfo(LogicSelectionInfo.ExtendedDescription + Environment.NewLine + SettingsSelectionInfo.ExtendedDescription);
        }
    }
    public class CurrentPageTagChangedEventArgs : EventArgs
    {
        public string NewTag { get; set; }
    }
}
