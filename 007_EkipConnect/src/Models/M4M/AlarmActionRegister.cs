/*
 * Holds an alarm's action flags and the output port it drives. SetOutput turns on the port-action
 * flag and records the port number, and CopyTo copies both values onto another register.
 */
using EkipConnect.Helpers;
using System;

namespace EkipConnect.Models.M4M
{
    public class AlarmActionRegister : DeviceBindableBase
    {
        public int ActionToPerform { get; set; }
        public int IOPortNumber { get; set; }

        public void SetOutput(int outputNumber)
        {
            // ORing keeps any flag already set, so a register holding 1 becomes 3 rather than 2.
            ActionToPerform |= 2; //1 Queue Alarm Notification, 2 Start IO Port Action
            IOPortNumber = outputNumber;
        }
        
        public void CopyTo(AlarmActionRegister destination)
        {
            destination.ActionToPerform = ActionToPerform;
            destination.IOPortNumber = IOPortNumber;
        }
    }
}
