/*
 * Carries one NodeInfo to event handlers; it is set in the constructor and read-only to handlers
 * afterwards.
 */
using System;
using EkipConnect.Models.CustomLogic; 

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class AddNodeEventArgs : EventArgs
    {
        //CONSTRUCTOR
        public AddNodeEventArgs(NodeInfo nodeInfo){
            // A null argument is stored as is, so handlers may receive a null NodeInfo.
            NodeInfo = nodeInfo;
        }

        //PROPERTIES
        public NodeInfo NodeInfo { get; private set; }
    }
}
