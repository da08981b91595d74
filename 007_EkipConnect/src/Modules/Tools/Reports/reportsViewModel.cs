/*
 * Hosts a report selector and a report display as children and tracks which one is shown through
 * SelectedIndex. The constructor creates and adds both to Children, then wires their events. A new
 * report selection is forwarded to the display, and either child's navigate request selects the
 * child whose Id matches the given name.
 */
using EkipConnect.Modules.Tools.Reports;
using System;
using System.Linq;

namespace EkipConnect.Modules.Tools.Reports
{
    public class reportsViewModel : ToolViewModel
    {
        int _selectedIndex;
        public int SelectedIndex {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value, nameof(SelectedIndex)); }
        }

        reportSelectionViewModel _reportSelection;
        public reportSelectionViewModel SelectionViewModel { 
            get { return _reportSelection; }
        }

        reportDisplayViewModel _reportDisplay;
        public reportDisplayViewModel DisplayViewModel {
            get { return _reportDisplay; }
        }

        public reportsViewModel()
        {
            // The children must exist before subscribing, or the event wiring would dereference
            // null fields.
            createChildViewModels();
            subscribeToChildMessages();
        }

        void createChildViewModels()
        {
            // These Id strings are the names that navigateToChild matches.
            _reportSelection = new reportSelectionViewModel { Id = "Selection" };
            _reportDisplay = new reportDisplayViewModel { Id = "Display" };

            Children.Add(_reportSelection);
            Children.Add(_reportDisplay);
        }

        void subscribeToChildMessages()
        {
            _reportSelection.NavigateToMessage += (name) => { navigateToChild(name); };
            _reportSelection.SelectedReportChanged += (path) => { _reportDisplay.DisplayReport(path); };

            _reportDisplay.NavigateToMessage += (name) => { navigateToChild(name); };
        }

        void navigateToChild(string name)
        {
            // An unmatched name leaves SelectedIndex unchanged.
            if (Children.Any(x => x.Id == name))
            {
                int index = Children.IndexOf(Children.First(x => x.Id == name));
                SelectedIndex = index;
            }
        }
    }
}
