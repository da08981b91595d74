/*
 * Event data with one settable Cancel flag that handlers can set for the raiser to read.
 */
using System;

namespace EkipConnect.Models.Testing
{
    public class CustomPreconditionEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
}
