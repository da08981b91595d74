using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A custom logic file (.cl): the system diagram with its devices' projects, electrical
    /// components, wires, images and texts. FolderPath is the file's path without extension.
    /// </summary>
    public class SystemProject : NotifyPropertyChangedBase, IDisposable
    {
        private string _name;
        private string _folderPath;
        private string _graphicDetails;

        public SystemProject()
        {
            Projects = new ProjectCollection(this);
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string FolderPath
        {
            get => _folderPath;
            set => SetProperty(ref _folderPath, value);
        }

        public string GraphicDetails
        {
            get => _graphicDetails;
            set => SetProperty(ref _graphicDetails, value);
        }

        public ProjectCollection Projects { get; }
        public BindingList<ElectricalComponent> Components { get; } = new BindingList<ElectricalComponent>();
        public ImageElementCollection Images { get; } = new ImageElementCollection();
        public BindingList<Wire> Wires { get; } = new BindingList<Wire>();
        public BindingList<TextElement> TextElements { get; } = new BindingList<TextElement>();

        /// <summary>
        /// What a wire can end on: the devices' projects and the components.
        /// </summary>
        public IEnumerable<ConnectableElement> ConnectableElements => Projects.Cast<ConnectableElement>().Concat(Components);

        /// <summary>
        /// True when a device of the system is open to some roles only.
        /// </summary>
        public bool HasRolesRestriction => Projects.Any(x => x.DeviceInfo.HasRolesRestriction);

        /// <summary>
        /// The roles every device of the system is open to.
        /// </summary>
        public RoleType PermittedRoles => Projects.Select(x => x.DeviceInfo.PermittedRoles).Aggregate(DeviceInfo.AllRoles, (all, x) => all & x);

        public void Dispose()
        {
            foreach (var image in Images)
            {
                image.Dispose();
            }
            foreach (var project in Projects)
            {
                project.Mode = ProjectMode.Edit;
            }
        }
    }

    /// <summary>
    /// The projects of a system; an added project belongs to it.
    /// </summary>
    public class ProjectCollection : BindingList<Project>
    {
        private readonly SystemProject _owner;

        public ProjectCollection(SystemProject owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, Project item)
        {
            item.SystemProject = _owner;
            base.InsertItem(index, item);
        }
    }
}
