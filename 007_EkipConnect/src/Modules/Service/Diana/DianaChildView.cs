using System.Windows.Forms;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// A page of the maintenance records view; DianaView sets Loaded when it shows or hides it.
    /// </summary>
    public class DianaChildView : ThemedControl
    {
        private bool _loaded;

        public bool Loaded
        {
            get { return _loaded; }
            set
            {
                if (_loaded == value) return;
                _loaded = value;
                OnLoadedChanged();
            }
        }

        protected virtual void OnLoadedChanged()
        {
        }
    }

    /// <summary>
    /// A page of one maintenance (client, environment, panels).
    /// </summary>
    public class MaintenanceChildView : DianaChildView
    {
    }

    /// <summary>
    /// A page of one device's maintenance (general, breaker, tests).
    /// </summary>
    public class DeviceMaintenanceChildView : DianaChildView
    {
    }
}
