using System.ComponentModel;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Toolbox tile of one kind of operator the rules can use.
    /// </summary>
    public class OperatorTile
    {
        public OperatorTile(OperatorInfo operatorInfo)
        {
            Operator = operatorInfo;
        }

        public OperatorInfo Operator { get; }

        public string Name => Operator?.Name;
    }

    public class OperatorTileCollection : BindingList<OperatorTile>
    {
    }
}
