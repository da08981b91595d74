/*
 * Builds one tile per protection group of a breaker and tracks which tile is selected. The
 * constructor walks ProtectionOrder, asks the helper for each id's group, and adds a tile only
 * when that group is non-empty, so tiles keep that fixed order. SelectedName holds a tile id and
 * raises SelectedNameChanged, which the tiles view listens to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// One tile per protection group of the set, in ProtectionOrder; the selected tile's id is
    /// the name the parameter panel opens.
    /// </summary>
    public class ProtectionTilesViewModel : BreakerViewModel
    {
        private string _selectedName;

        public ProtectionTilesViewModel(Breaker breaker, ProtectionCollection protections)
            : base(breaker)
        {
            foreach (string protectionId in ProtectionsViewModelHelper.ProtectionOrder)
            {
                var selected = ProtectionsViewModelHelper.SelectProtectionsById(protections, protectionId);
                // For example, a breaker with no G protection gets an empty group for "G" and so
                // no G tile.
                if (selected.Count > 0)
                {
                    // The tile id is the group's id, so a group holding S and S2 gets the id "S".
                    Children.Add(new ProtectionTileViewModel(selected) { Id = protectionId });
                }
            }
        }

        public IEnumerable<ProtectionTileViewModel> Tiles
        {
            // Filtering by type skips any other kind of child, and the sequence is re-read from
            // Children on each use.
            get { return Children.OfType<ProtectionTileViewModel>(); }
        }

        public string SelectedName
        {
            get { return _selectedName; }
            set
            {
                // The event is raised only when SetProperty returns true, so assigning the same
                // name twice raises it once.
                if (SetProperty(ref _selectedName, value))
                    SelectedNameChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedNameChanged;
    }
}
