using System;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A page of the main area. MainArea binds its caption and back button to Caption and
    /// AllowBack, wires BackHandler to the back label and shows Buttons in its button panel.
    /// Load is raised each time the module is placed in the main area and Unload each time it is
    /// taken out; the module itself is kept and shown again later.
    /// </summary>
    public class ModuleBase : ThemedControl
    {
        private string _caption;
        private bool _allowBack;

        public event EventHandler CaptionChanged;
        public event EventHandler AllowBackChanged;
        public new event EventHandler Load;
        public event EventHandler Unload;

        public virtual string Caption
        {
            get { return _caption; }
            set
            {
                if (_caption != value)
                {
                    _caption = value;
                    CaptionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool AllowBack
        {
            get { return _allowBack; }
            set
            {
                if (_allowBack != value)
                {
                    _allowBack = value;
                    AllowBackChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// What the back label does while this module is shown; none by default.
        /// </summary>
        public virtual EventHandler BackHandler => null;

        public ButtonInfoCollection Buttons { get; } = new ButtonInfoCollection();

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                Load?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                Unload?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
