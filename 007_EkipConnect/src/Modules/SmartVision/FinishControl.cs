using System;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The last frame of the publishing step.
    /// </summary>
    public class FinishControl : RightFrameControl
    {
        public FinishControl()
        {
            addButton("Finish", (s, e) => FinishClick?.Invoke(this, EventArgs.Empty));
        }

        public event EventHandler FinishClick;
    }
}
