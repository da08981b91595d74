/*
 * Binding list of events that accepts additions from any thread by forwarding them to the main
 * form's UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    public class EventCollection : BindingList<Event>
    {
        public void AddEvent(Event evt)
        {
            // Off the UI thread, the call re-enters itself through Invoke so Add runs on that
            // thread.
            if(Program.MainForm.InvokeRequired)
            {
                Program.MainForm.Invoke(new Action<Event>(AddEvent), evt);
            }
            else
            {
                Add(evt);
            }
        }

        /// <summary>
        /// The text overload stamps the local time and leaves Image null.
        /// </summary>
        public void AddEvent(string description) => AddEvent(new Event() { Timestamp = DateTime.Now, Description = description, Image = null });
    }
}
