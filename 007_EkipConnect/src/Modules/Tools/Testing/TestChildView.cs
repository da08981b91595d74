using System;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// Base for the panels of the test area. The host sets Loaded when it places the panel on
    /// screen and clears it when the panel is taken away; Shown is raised each time it is placed,
    /// so the panel can refresh its data.
    /// </summary>
    public class TestChildView : ThemedControl
    {
        private bool _loaded;

        public bool Loaded
        {
            get => _loaded;
            set
            {
                if (_loaded == value)
                    return;
                _loaded = value;
                if (_loaded)
                    Shown?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler Shown;
    }
}
