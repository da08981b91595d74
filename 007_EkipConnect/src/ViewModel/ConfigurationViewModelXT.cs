/*
 * View model for an XT device that adds nothing of its own; all groups and properties come from
 * ConfigurationViewModelEmax2Display.
 */
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using System.Linq.Expressions;
using System.Windows.Forms;
using EkipConnect.Attributes;
using DevExpress.XtraLayout.Customization;
using EkipConnect.Models;
using EkipConnect.Modules;

namespace EkipConnect.ViewModel
{
    public class ConfigurationViewModelXT : ConfigurationViewModelEmax2Display
    {
        public ConfigurationViewModelXT(XT xt) : base(xt)
        {
        }
    }
}
