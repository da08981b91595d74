/*
 * Tracks which monitoring child is selected by id. Changing the selection raises the SelectedId
 * change notification and broadcasts a PollMessage, so polling restarts for the new page, and
 * ConfigurePoll forwards only to the selected child.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;

namespace EkipConnect.Modules {
    public abstract class MonitoringViewModelBase : DeviceViewModel, INavigable, IPollable {
        
        private string _selectedId = "Measures";

        /// <summary>
        /// InitialId is virtual and read in this constructor, so an override runs before the
        /// derived constructor body and cannot rely on fields set there.
        /// </summary>
        protected MonitoringViewModelBase(Device device)
            : base(device) {
            _selectedId = InitialId;
        }

        protected virtual string InitialId {
            get { return "Measures"; }
        }

        public string SelectedId {
            get { return _selectedId; }
            set {
                // Assigning the current id again sends no notification and no PollMessage.
                if(_selectedId != value) {
                    _selectedId = value;
                    onSelectedIdChanged();
                }
            }
        }

        private void onSelectedIdChanged() {
            riseSelectedIdChanged();
            restartPoll();
        }

        private void riseSelectedIdChanged() {
            OnPropertyChanged("SelectedId");
        }

        private void restartPoll() {
            Messenger.Default.Send(new PollMessage());
        }

        public void NavigateTo(NavigateToInfo info) {
            SelectedId = info.Target;
        }

        public virtual void ConfigurePoll() {
            // Only the selected child is configured; a null id, an id with no child, or a child
            // that isn't IPollable leaves polling unconfigured.
            if(_selectedId != null && Children.Contains(_selectedId)) {
                IPollable pollable = Children[_selectedId] as IPollable;
                if(pollable != null) {
                    pollable.ConfigurePoll();
                }
            }
        }
    }
}
