/*
 * Event arguments carrying one settable InfoOptions value to event handlers.
 */
using System;
using EkipConnect.Services.Information;

namespace EkipConnect.Modules
{
    public class InfoEventArgs : EventArgs
    {
        public InfoOptions InfoOptions
        {
            get;
            set;
        }
          
    }
}
