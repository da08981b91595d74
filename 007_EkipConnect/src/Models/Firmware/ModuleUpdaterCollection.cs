/*
 * A collection of module updaters, looked up by module name, that also links each added module to
 * the owning firmware updater. It offers filtered views by module subtype.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace EkipConnect.Models.Firmware
{
    public class ModuleUpdaterCollection: KeyedCollection<string, ModuleUpdater>
    {
        private readonly FirmwareUpdater _parent;

        public ModuleUpdaterCollection(FirmwareUpdater parent)
        {
            _parent = parent;
        }

        protected override string GetKeyForItem(ModuleUpdater item)
        {
            return item.Name;
        }

        protected override void InsertItem(int index, ModuleUpdater item)
        {
            // Parent is assigned only after the base insert succeeds. An item rejected by the
            // base, for example one with a duplicate name, is left unchanged.
            base.InsertItem(index, item);
            item.Parent = _parent;
        }

        /// <summary>
        /// These views are re-evaluated on each enumeration, so they always reflect the current
        /// contents.
        /// </summary>
        public IEnumerable<MainboardModuleUpdater> MainboardModules => this.OfType<MainboardModuleUpdater>();
        
        public IEnumerable<HmiModuleUpdater> HmiModules => this.OfType<HmiModuleUpdater>();
        
        public IEnumerable<ExternalModuleUpdater> ExternalModules => this.OfType<ExternalModuleUpdater>();
    }
}
