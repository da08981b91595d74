/*
 * Hosts the custom-logic tool as a container of two child view models, a system-level one and a
 * project one, and shows one of them at a time by index. The constructor builds the children, then
 * wires their navigation events back into NavigateTo, then watches the permission flag. NavigateTo
 * finds a child by Id and selects it. It can also push a destination project and rule into the
 * project child. Polling is passed on to whichever child is selected, if that child implements
 * IPollable.
 */
using DevExpress.Mvvm.DataAnnotations;
using EkipConnect.Services.Permission;
using System;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class CustomLogicViewModel : ToolViewModel, IPollable, INavigable
    {
        /// <summary>
        /// Index into Children of the visible child. It starts at 0 (the system view), and the
        /// project view is 1 because of the order in which the children are added.
        /// </summary>
        private int _selectedIndex;
        private ProjectViewModel _projectViewModel;
        private SystemViewModel _systemLevelViewModel;

        #region CTORs

        /// <summary>
        /// The order matters: subscribeToChildMessages dereferences the fields that
        /// createChildViewModels assigns, so swapping them would throw a NullReferenceException.
        /// </summary>
        public CustomLogicViewModel()
        {
            createChildViewModels();
            subscribeToChildMessages();
            subscribeToChanges();
        }

        #endregion

        #region Override

        /// <summary>
        /// Reads the permission flag on every access; subscribeToChanges raises the change notice
        /// when that flag changes.
        /// </summary>
        public override bool IsValid { get { return PermissionManager.Tools.AllowCustomLogic; } }

        #endregion

        #region Properties

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value); }
        }

        public ProjectViewModel ProjectViewModel { get { return _projectViewModel; } }

        public SystemViewModel SystemLevelViewModel { get { return _systemLevelViewModel; } }

        #endregion

        #region Methods

        private void createChildViewModels()
        {
            // These Ids are the targets that NavigateTo matches against info.Target.
            _systemLevelViewModel = new SystemViewModel() { Id = "System" };
            _projectViewModel = new ProjectViewModel() { Id = "Project" };

            Children.Add(_systemLevelViewModel);
            Children.Add(_projectViewModel);
        }

        private void subscribeToChildMessages()
        {
            _projectViewModel.NavigateToSystem += (s, e) => { NavigateTo(e); };
            _systemLevelViewModel.NavigateToProject += (s, e) => { NavigateTo(e); };

            // When the system level asks for rule graphic details (it does so during save and
            // print), the project's diagram is told to raise its own update.
            _systemLevelViewModel.SetRuleGraphicDetails += (s, e) =>
            {
                _projectViewModel.Edit.Diagram.RiseSetRulesGraphicDetails();
            };
        }

        private void subscribeToChanges()
        {
            PermissionManager.Tools.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "AllowCustomLogic")
                {
                    riseIsValidChanged();
                }
            };
        }

        #endregion

        #region IPollable implementation

        public void ConfigurePoll()
        {
            // The bounds check skips a selection of -1 or one past the end, and a child that is
            // not IPollable is skipped without notice.
            if (_selectedIndex >= 0 && _selectedIndex < Children.Count)
                if (Children[_selectedIndex] is IPollable)
                    (Children[_selectedIndex] as IPollable).ConfigurePoll();
        }

        #endregion

        #region INavigable implementation

        public void NavigateTo(NavigateToInfo info)
        {
            // An unknown target is ignored and the selection stays unchanged; if two children
            // shared an Id, the first one would win.
            if (Children.Any(x => x.Id == info.Target))
            {
                var viewModel = Children.First(x => x.Id == info.Target);
                int index = Children.IndexOf(viewModel);

                SelectedIndex = index;


                // The selection change above applies even when no data comes with the request.
                if (info.Data == null) return;

                // Data of any other type is ignored. The project is assigned before the rule id is
                // selected, and each part applies only when it is present.
                var navigateToProjectData = info.Data as NavigateToProjectData;

                if (navigateToProjectData != null)
                {
                    if (navigateToProjectData.DestinationProject != null)
                    {
                        ProjectViewModel.Project = navigateToProjectData.DestinationProject;
                    }

                    if (navigateToProjectData.DestinationRule != null)
                    {
                        ProjectViewModel.SetSelectedRuleId(navigateToProjectData.DestinationRule.Id);
                    }
                }
            }
        }

        #endregion
    }
}
