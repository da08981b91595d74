/*
 * Lets the user pick a replacement for an operator in an OK/Cancel flyout. The constructor builds
 * the tile for the source operator, SetDestinationOperators adds a tile for each candidate
 * operator, and the chosen operator is stored in DestinationOperator.
 */
using EkipConnect.Models.CustomLogic;
using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ReplaceOperatorViewModel : SmallFlyoutContainerViewModel
    {
        private OperatorInfo _sourceOperator;

        public OperatorTileCollection DestinationOperatorTiles { get; } = new OperatorTileCollection();

        public override ButtonSetup ButtonSetup => ButtonSetup.OkCancel;

        public OperatorInfo SourceOperator
        {
            get => _sourceOperator;
            // Replacing the source operator later does not rebuild SourceOperatorTile, which keeps
            // showing the operator passed to the constructor.
            set => _sourceOperator = value;
        }

        public OperatorInfo DestinationOperator { get; set; }
        public OperatorTile SourceOperatorTile { get; set; }

        public ReplaceOperatorViewModel(OperatorInfo sourceOperator)
        {
            this.SourceOperator = sourceOperator;
            this.SourceOperatorTile = new OperatorTile(this._sourceOperator);
        }

        /// <summary>
        /// Adds tiles without clearing the list first, so calling it twice with the same operators
        /// shows each one twice.
        /// </summary>
        public void SetDestinationOperators(IEnumerable<OperatorInfo> operatorInfos)
        {
            foreach (OperatorInfo operatorInfo in operatorInfos)
            {
                this.DestinationOperatorTiles.Add(new OperatorTile(operatorInfo));
            }
        }
    }
}
