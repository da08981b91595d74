/*
 * Builds the palette of operator tiles from the project's operator list, filtered by the selected
 * device's software version. The tiles are rebuilt each time the project changes.
 */
using EkipConnect.Models.CustomLogic;
using System.Linq;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class OperatorsViewModel : ProjectChildViewModel
    {
        public OperatorTileCollection OperatorTiles { get; private set; } = new OperatorTileCollection();

        /// <summary>
        /// The base constructor runs first and raises no ProjectChanged, so the tile list stays
        /// empty until a project is assigned.
        /// </summary>
        public OperatorsViewModel() : base()
        {
            this.subscribeToModelChanges();
        }

        private void subscribeToModelChanges()
        {
            ProjectChanged += (s, e) => this.loadOperatorTiles();
        }

        /// <summary>
        /// Clears and rebuilds the tiles, so repeated project changes never leave duplicate tiles.
        /// </summary>
        private void loadOperatorTiles()
        {
            this.OperatorTiles.Clear();

            foreach (var item in Project.InfoRepository.Operators.Where(x => this.minVersionValid(x)))
            {
                this.OperatorTiles.Add(new OperatorTile(item));
            }
        }
    }
}
