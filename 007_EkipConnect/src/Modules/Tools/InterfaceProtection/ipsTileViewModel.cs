/*
 * Presents the interface protection configuration as a set of tiles: plant, three protection
 * tiles, contact-related tiles and a test tile. Choosing a tile sets the configurator type and
 * shows it, and clearing the choice hides it. Whether a tile is visible or enabled is supplied as
 * delegates that read the current interface protection, the candidate and the user role. Role
 * changes from RoleManager are passed on through RoleChanged.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Resources.Localization;
using System;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class ipsTileViewModel : ipsEditingViewModel
    {
        #region ====== E V E N T S ==================================================================
        public event EventHandler SelectedTileChanged;
        public event EventHandler RoleChanged;
        #endregion ===========================================================================================

        #region ====== P U B L I C   C O N S T R U C T O R S ========================================
        public ipsTileViewModel()
        {
            subscribeToRoleChange();
        }
        #endregion ===========================================================================================

        #region ====== P U B L I C   P R O P E R T I E S ============================================        

        private tileViewModelCollection _tiles;
        /// <summary>
        /// Set only in initChildViewModels. Before that runs, the getter returns null.
        /// </summary>
        public tileViewModelCollection Tiles
        {
            get { return _tiles; }
        }

        private tileViewModel _selectedTile;
        public tileViewModel SelectedTile
        {
            get { return _selectedTile; }
            // Assigning the same tile does nothing. A different tile, or null, updates the
            // configurator through onSelectedTileChanged.
            set
            {
                if (_selectedTile != value)
                {
                    _selectedTile = value;
                    onSelectedTileChanged();
                }
            }
        }

        public bool ReclosingVisible
        {
            // Reads the current _interfaceProtection on each call, so the reclosing tile follows
            // whichever configuration was assigned last.
            get { return _interfaceProtection.AllowReclosing; }
        }

        public bool _4KModuleVisible
        {
            get { return _interfaceProtection.Allow4KModule; }
        }

        public bool TestEnabled
        {
            // Test is enabled only when a candidate interface protection is set.
            get { return _candidateInterfaceProtection != null; }
        }

        public bool SpecialSettingsVisible
        {
            // The special settings tile is visible only for the Develop role.
            get { return RoleManager.Role == RoleType.Develop; }
        }
        #endregion ===========================================================================================

        #region ====== P U B L I C   M E T H O D S ==================================================
        /// <summary>
        /// Rebuilds the tile collection and then lets the base class set up its children. The
        /// visibility and enabled delegates are passed in rather than evaluated here, so they
        /// report the state at the time they are called.
        /// </summary>
        protected override void initChildViewModels()
        {
            _tiles = new tileViewModelCollection();
            _tiles.Add(new tileViewModel(SharedLocals.Plant, SharedLocals.IPSTilePlantDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Transformer-46.png"), tileCategoryType.Plant, configType.Plant));
            _tiles.Add(new tileViewModel(SharedLocals.Voltage, SharedLocals.IPSTileVoltageDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Voltage.png"), tileCategoryType.Protections, configType.Voltage));
            _tiles.Add(new tileViewModel(SharedLocals.Frequency, SharedLocals.IPSTileFreqDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Frequency.png"), tileCategoryType.Protections, configType.Frequency));
            _tiles.Add(new tileViewModel(SharedLocals.VoltageRestrained, SharedLocals.IPSTileVoltageRestrDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.VoltageRestrained.png"), tileCategoryType.Protections, configType.VoltageRestrained));

            _tiles.Add(new tileViewModel(SharedLocals._4KModule, SharedLocals.IPSTile4KPlantDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.4KModule.png"), tileCategoryType.Contacts, configType._4KModule, ()=> _4KModuleVisible));
            _tiles.Add(new tileViewModel(SharedLocals.InputsOutputs, SharedLocals.IPSTileIODescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.InputsOutputs.png"), tileCategoryType.Contacts, configType.InputsOutputs));
            _tiles.Add(new tileViewModel(SharedLocals.ReclosingConfiguration, SharedLocals.IPSTileReclosingDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.ReclosingConfiguration.png"), tileCategoryType.Contacts, configType.ReclosingConfiguration, ()=> ReclosingVisible));
            _tiles.Add(new tileViewModel(SharedLocals.SpecialSettings, SharedLocals.IPSTileSpecialDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Star-46.png"), tileCategoryType.Contacts, configType.SpecialParams, () => SpecialSettingsVisible));

            // The test tile passes null for visibility and a delegate for enabled, so only its
            // enabled state is conditional.
            _tiles.Add(new tileViewModel(SharedLocals.Test, SharedLocals.IPSTileTestDescription, ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Test-46.png"), tileCategoryType.Test, configType.Test, null, ()=> TestEnabled));

            base.initChildViewModels();
        }
        /// <summary>
        /// Clearing SelectedTile after hiding also resets ConfiguratorType to its default and sets
        /// ConfiguratorVisible to false through onSelectedTileChanged.
        /// </summary>
        public override void HideConfigurator()
        {
            base.HideConfigurator();
            SelectedTile = null;
        }
        #endregion ===========================================================================================

        #region ====== P R I V A T E   M E T H O D S ================================================        
        /// <summary>
        /// Listeners are notified before ConfiguratorType and ConfiguratorVisible are updated.
        /// Example: a null tile gives default(configType) and a hidden configurator.
        /// </summary>
        private void onSelectedTileChanged()
        {
            SelectedTileChanged?.Invoke(this, EventArgs.Empty);
            ConfiguratorType = SelectedTile == null ? default(configType) : SelectedTile.ConfiguratorType;
            ConfiguratorVisible = SelectedTile != null;
        }
        private void subscribeToRoleChange()
        {
            // The anonymous handler on RoleManager.RoleChanged captures this and is never removed
            // in this code.
            RoleManager.RoleChanged += (s, e) => onRoleChanged();
        }
        private void onRoleChanged()
        {
            // Raised with null event args rather than EventArgs.Empty.
            RoleChanged?.Invoke(this, null);
        }
        #endregion ==========================================================================================        
    }
}
