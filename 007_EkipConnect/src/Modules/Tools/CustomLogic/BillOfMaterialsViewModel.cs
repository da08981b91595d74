/*
 * Builds a bill of materials for a system project: one BomGroup per project, and inside each group
 * one BomItem per project resource, listing every rule signal whose info names that resource's id.
 * All grouping happens once, in the constructors, so the lists show the project as it was when the
 * view model was created. NavigateToSignal only raises NavigateToUsedSignal and leaves the actual
 * navigation to whoever subscribes.
 */
using EkipConnect.Models.CustomLogic;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Flyout content that shows the bill of materials; its title and description come from
    /// localized resources.
    /// </summary>
    public class BillOfMaterialsViewModel : LargeFlyoutContainerViewModel
    {
        public BomGroupCollection BomGroupCollection { get; } = new BomGroupCollection();
        public BillOfMaterialsViewModel(SystemProject systemProject)
        {
            SystemProject = systemProject;
            onSetSystemProject();
        }
        public Models.CustomLogic.SystemProject SystemProject { get; }
        public override string Title => EkipConnect.Resources.Localization.CustomLogicLocals.BillOfMaterials;
        public override string Text => EkipConnect.Resources.Localization.CustomLogicLocals.BillOfMaterialsDescription;
        private void onSetSystemProject()
        {
            // A null project leaves the group collection empty instead of throwing, because
            // SystemProject is already assigned when this runs.
            if (SystemProject == null)
            {
                return;
            }
            foreach (var x in SystemProject.Projects)
            {
                BomGroupCollection.Add(new BomGroup(x));
            }
        }
        /// <summary>
        /// With no subscriber, NavigateToSignal does nothing.
        /// </summary>
        public event EventHandler<UsedSignal> NavigateToUsedSignal;
        public void NavigateToSignal(UsedSignal signal)
        {
            NavigateToUsedSignal?.Invoke(this, signal);
        }
    }
    public class BomGroup
    {
        public BomItemCollection Items { get; } = new BomItemCollection();
        public BomGroup(Project project) 
        {
            Project = project;
            loadResourceRecords();
        }
        public string Name => Project.Name;
        public string DeviceName => Project.DeviceInfo.Name;
        public System.Drawing.Image SmallImage => Project.DeviceInfo.SmallImage;
        public Project Project { get; } 
        /// <summary>
        /// Nested scan over resources, rules and signals, so the cost grows with the number of
        /// resources times all signals across rules. A signal whose ResourceIds lists several
        /// resources is added to each of their items.
        /// </summary>
        private void loadResourceRecords()
        {
            foreach (var x in Project.Resources)
            {
                BomItem bomItem = new BomItem(x);
                foreach (var y in Project.Rules)
                {
                    foreach (var z in y.Signals)
                    {
                        if (z.Info.ResourceIds.Contains(x.Id))
                        {
                            bomItem.UsedSignals.Add(new UsedSignal(y, z));
                        }
                    }
                }
                // Preselects the first match so the item has a target to navigate to. First needs
                // at least one match, so a resource that no signal references makes it throw
                // InvalidOperationException.
                bomItem.SelectedUsedSignal = bomItem.UsedSignals.First();
                Items.Add(bomItem);
            }
        }
    }
    public class BomGroupCollection : BindingList<BomGroup>
    {
    }
    /// <summary>
    /// A resource of a project with the rule signals that need it; SelectedUsedSignal is the one
    /// to navigate to.
    /// </summary>
    public class BomItem
    {
        public BomItem(Resource resource)
        {
            Resource = resource;
        }
        public Resource Resource { get; }
        public string Label => Resource.Label;
        public string Type => EkipConnect.Helpers.EnumHelper.ToDescription(Resource.Type);
        public BindingList<UsedSignal> UsedSignals { get; } = new BindingList<UsedSignal>();
        public UsedSignal SelectedUsedSignal { get; set; }
    }
    public class BomItemCollection : BindingList<BomItem>
    {
    }
    /// <summary>
    /// A signal node of a rule that uses a resource.
    /// </summary>
    public class UsedSignal
    {
        public UsedSignal(Rule rule, Signal signal)
        {
            Rule = rule;
            Signal = signal;
        }
        public Rule Rule { get; }
        public Signal Signal { get; }
        public Project Project => Rule.Project;
        /// <summary>
        /// Prefers the signal alias over the info name: for rule "Start" and a signal with no alias
        /// whose info name is "In1", this gives "Start: In1".
        /// </summary>
        public string Name => Rule.Name + ": " + (Signal.Alias ?? Signal.Info.Name);
        /// <summary>
        /// List and combo controls bound to UsedSignals show this text for each entry.
        /// </summary>
        public override string ToString() => Name;
    }
}
