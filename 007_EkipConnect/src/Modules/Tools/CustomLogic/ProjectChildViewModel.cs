/*
 * The base for view models that share one project with their child view models. Assigning Project
 * unhooks the old project's property and rule-list events, passes the new project to every child
 * of this type, hooks the new project's events, selects the first rule, and raises ProjectChanged.
 * Changes to the project's Mode are re-raised as ProjectModeChanged. Added, deleted, changed and
 * reset rule-list entries are re-raised as RuleCollectionChanged through
 * ThreadHelper.SendOrPostToUiThread. Catalog entries are filtered by comparing their minimum
 * version with the selected device's software version.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class ProjectChildViewModel : ViewModelBase
    {
        public event EventHandler ProjectChanged;
        public event EventHandler ProjectModeChanged;
        public event ListChangedEventHandler RuleCollectionChanged;
        public event EventHandler SelectedRuleIdChanged;

        protected Project _project;

        protected string _selectedRuleId;

        /// <summary>
        /// The reference comparison means that assigning the same project instance again runs none
        /// of the unhook, rehook or event steps. Assigning null unhooks the old project and clears
        /// the selected rule.
        /// </summary>
        public Project Project
        {
            get => this._project;
            set
            {
                if (!ReferenceEquals(this._project, value))
                {
                    // Must run before _project is replaced: the unsubscribe methods reach the old
                    // project and its rules through _project and Rules.
                    this.projectChanging();
                    this._project = value;
                    this.projectChanged();
                }
            }
        }

        /// <summary>
        /// Null whenever there is no project, so every user of this property has to handle null.
        /// </summary>
        public RuleCollection Rules
        {
            get
            {
                if (this._project == null)
                    return null;
                return this._project.Rules;
            }
        }

        public string SelectedRuleId
        {
            get => this._selectedRuleId;
            set
            {
                // A plain string comparison, so SelectedRuleIdChanged is raised only when the Id
                // actually changes, including a change to or from null.
                if (this._selectedRuleId != value)
                {
                    this._selectedRuleId = value;
                    this.onSelectedRuleIdChanged();
                }
            }
        }

        /// <summary>
        /// At construction _project is still null, so no rule-list handler is attached, and the
        /// selected rule stays null without raising an event.
        /// </summary>
        protected ProjectChildViewModel()
        {
            this.subscribeToModelChanges();
        }

        private void subscribeToModelChanges()
        {
            this.subscribeRuleCollectionChanged();
            this.resetSelectedRule();
        }

        protected virtual void projectChanging()
        {
            this.unsubscribeProjectPropertyChanged();
            this.unsubscribeRuleCollectionChanged();
        }

        /// <summary>
        /// Children get the new project first, so their own ProjectChanged handlers have already
        /// run before this instance raises its ProjectChanged.
        /// </summary>
        protected void projectChanged()
        {
            this.setChildrenProject();
            this.subscribeProjectPropertyChanged();
            this.subscribeRuleCollectionChanged();
            this.resetSelectedRule();
            this.riseProjectChanged();
        }

        private void setChildrenProject()
        {
            foreach (var child in this.Children.OfType<ProjectChildViewModel>())
            {
                child.Project = this._project;
            }
        }

        private void subscribeProjectPropertyChanged()
        {
            if (this._project != null)
                this._project.PropertyChanged += _project_PropertyChanged;
        }

        private void _project_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Project.Mode))
                this.riseProjectModeChanged();
        }

        private void unsubscribeProjectPropertyChanged()
        {
            if (this._project != null)
                this._project.PropertyChanged -= _project_PropertyChanged;
        }

        private void unsubscribeRuleCollectionChanged()
        {
            if (this.Rules != null)
                this.Rules.ListChanged -= this.ruleListChanged;
        }

        private void subscribeRuleCollectionChanged()
        {
            if (this.Rules != null)
                this.Rules.ListChanged += this.ruleListChanged;
        }

        /// <summary>
        /// The first rule in the collection becomes the selected one, whatever was selected in the
        /// previous project.
        /// </summary>
        private void resetSelectedRule()
        {
            // A project with no rules, like a null project, gives a null Id.
            this.SelectedRuleId = this.Rules?.FirstOrDefault()?.Id;
        }

        protected void riseProjectChanged()
        {
            this.ProjectChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void riseProjectModeChanged()
        {
            this.ProjectModeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// ItemMoved and property-descriptor changes are not forwarded. The original event
        /// arguments are passed on unchanged.
        /// </summary>
        private void ruleListChanged(object s, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded ||
                e.ListChangedType == ListChangedType.ItemDeleted ||
                e.ListChangedType == ListChangedType.ItemChanged ||
                e.ListChangedType == ListChangedType.Reset)
            {
                ThreadHelper.SendOrPostToUiThread(() => this.RuleCollectionChanged?.Invoke(this, e));
            }
        }

        private void onSelectedRuleIdChanged()
        {
            this.riseSelectedRuleIdChanged();
        }

        private void riseSelectedRuleIdChanged()
        {
            this.SelectedRuleIdChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// With no device selected, the device version is taken as 0.0, so only entries whose
        /// MinVersion is at most 0.0 pass. For example, with a device at 1.5, an entry with
        /// MinVersion 1.2 passes and one with 2.0 is filtered out.
        /// </summary>
        protected bool minVersionValid(NodeInfo nodeInfo)
        {
            var device = Session.Devices.SelectedDevice;
            var deviceVersion = device != null ? device.ModbusMap.DeviceInfo.SoftwareVersion : System.Version.Parse("00.00");

            return nodeInfo.MinVersion <= deviceVersion;
        }
    }
}
