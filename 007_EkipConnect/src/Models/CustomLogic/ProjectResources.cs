/*
 * Keeps a project's resource list matched to the resources its rules use. It listens to the rules
 * list from construction, and on each relevant change rebuilds from the nodes' resource ids.
 * Missing resources are added from the project's repository, one event reports all their labels,
 * and then unused ones are removed.
 */
using EkipConnect.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Labels of the resources added in one update, in the order added.
    /// </summary>
    public class ResourceCollectionChangedEventArgs : EventArgs
    {
        public List<string> Labels { get; set; }
    }

    public class ProjectResources : BindingList<Resource>
    {
        private readonly Project _project;

        public event EventHandler<ResourceCollectionChangedEventArgs> ResourceCollectionChanged;

        public ProjectResources(Project project)
        {
            _project = project;

            subscribeToNodesChanged();
        }

        /// <summary>
        /// Looks up by Id with First, so an id not in the list throws InvalidOperationException.
        /// </summary>
        public Resource this[string id]
        {
            get
            {
                return this.First(x => x.Id == id);
            }
        }

        private void subscribeToNodesChanged()
        {
            _project.Rules.ListChanged += (s, e) =>
            {
                // An ItemChanged event is followed only when the Nodes property changed or the whole
                // item was replaced; other property edits do not trigger an update.
                if (e.ListChangedType == ListChangedType.ItemAdded ||
                    e.ListChangedType == ListChangedType.ItemDeleted ||
                    e.ListChangedType == ListChangedType.Reset ||
                    e.ListChangedType == ListChangedType.ItemChanged && (e.PropertyDescriptor == null || e.PropertyDescriptor.Name == "Nodes"))
                {
                    this.update();
                }
            };
        }

        private void update()
        {
            // Get used resources from operator and inputs
            var usedResources = _project.Rules.SelectMany(x => x.Nodes.Select(y => y.Info))
                                             .Where(x => x.IsResourceDependant)
                                             .SelectMany(x => x.ResourceIds)
                                             .Distinct();

            // Insert resource used in the resource list
            var resourceLabels = new List<string>();

            foreach (var id in usedResources)
            {
                // Ids for which the repository returns null are skipped and not reported.
                if (!this.Any(x => x.Id == id) && _project.ResourceRepository[id] != null)
                {
                    this.Add(_project.ResourceRepository[id]);

                    resourceLabels.Add(this[id].Label);
                }
            }

            // Notify if new resources were added
            if (resourceLabels.Count > 0)
            {
                ResourceCollectionChanged?.Invoke(this, new ResourceCollectionChangedEventArgs { Labels = resourceLabels });
            }

            // Remove resources no longer used
            foreach (var res in this.Where(x => !usedResources.Contains(x.Id)).ToList())
            {
                this.Remove(res);
            }
        }
    }
}
