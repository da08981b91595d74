/*
 * A wizard step that keeps a reference to its owning SmartVisionViewModel and asks for forward or
 * backward movement by raising events.
 */
using System;

namespace EkipConnect.Modules.SmartVision
{
    public class SmartVisionChildViewModel : ViewModelBase
    {
        public SmartVisionChildViewModel(SmartVisionViewModel parent)
        {
            Parent = parent;
        }

        public SmartVisionViewModel Parent { get; protected set; }

        public void Next()
        {
            NextChild?.Invoke(this, EventArgs.Empty);
        }

        public void Back()
        {
            BackChild?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The parent subscribes to both events and changes its SelectedIndex in response.
        /// </summary>
        public event EventHandler NextChild;
        public event EventHandler BackChild;
    }

}
