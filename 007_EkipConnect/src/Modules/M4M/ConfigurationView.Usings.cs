using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using EkipConnect.Helpers.DevExpress;
using EkipConnect.Models.M4M;
using EkipConnect.Modules.M4M.ViewModels;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    public partial class ConfigurationView : ModuleBase
    {
    }
}
