using System.Collections.ObjectModel;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Something the device must have for some signals or operators to work (for example a
    /// module), listed in the bill of materials of a project that uses them.
    /// </summary>
    public class Resource
    {
        public Resource(string id, string ruleName, string label)
        {
            Id = id;
            RuleName = ruleName;
            Label = label;
        }

        public string Id { get; }
        public string RuleName { get; }
        public string Label { get; }
        public virtual ResourceType Type => ResourceType.Generic;

        /// <summary>
        /// Whether the device has the resource; a generic resource asks nothing of the device.
        /// </summary>
        public virtual bool VerifyOnDevice(Device device, bool read) => true;
    }

    /// <summary>
    /// A resource that is a module of the device.
    /// </summary>
    public class ModuleResource : Resource
    {
        public ModuleResource(string id, string ruleName, string label, string moduleId) : base(id, ruleName, label)
        {
            ModuleId = moduleId;
        }

        public string ModuleId { get; }
        public override ResourceType Type => ResourceType.Module;

        /// <summary>
        /// Whether the device has the module present, read from the device first when asked.
        /// </summary>
        public override bool VerifyOnDevice(Device device, bool read)
        {
            var modules = (device as IModuleProvider)?.Modules;
            if (modules == null || !modules.Contains(ModuleId))
                return false;
            if (read)
                modules[ModuleId].ReadPresent();
            return modules[ModuleId].Present;
        }
    }

    /// <summary>
    /// The resources a device descriptor declares, by id (null when absent).
    /// </summary>
    public class ResourceRepository : Collection<Resource>
    {
        public Resource this[string id] => this.FirstOrDefault(x => x.Id == id);
    }
}
