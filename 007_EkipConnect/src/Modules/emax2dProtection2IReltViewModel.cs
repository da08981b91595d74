/*
 * View model for 2I relt protection that adds one attribute-declared button to the
 * MainParamsBottom2 group. The Display attribute describes the button, its localized text and its
 * visibility rule. The Command attribute binds its Click event to the handler, which asks the
 * protection model to configure the relt module.
 */
using DevExpress.XtraEditors;
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using System;

namespace EkipConnect.Modules
{
    /// <summary>
    /// This module is for protection 2I (relt) configurations
    /// </summary>
    public class emax2dProtection2IReltViewModel : emax2dProtection2IViewModel
    {
        private readonly emax2dProtection2IRelt _protection;

        public emax2dProtection2IReltViewModel(emax2dProtection2IRelt protection)
            : base(protection)
        {
            _protection = protection;
        }


        [Display(ShowCaption = false, GroupName = "MainParamsBottom2", ControlType = typeof(SimpleButton),
            ControlName = "btnConfigReltModule", ControlProperties = "Text = res:ConfigureReltModule", VisibilityManager = "visibilityManager; parameters: ConfigureReltModule")]
        [Command(ControlName = "btnConfigReltModule", ControlEvent = "Click")]
        public void btnConfigReltModule_Click(object sender, EventArgs e)
        {
            // Only a true result shows a success notification; a false result shows no message
            // here.
            if (_protection.ConfigureReltModule())
            {
                // Show a success notification
                NotificationService.ShowNotification(SharedLocals.ConfigureReltModule + " " + SharedLocals.Success, NotificationType.Success);
            }
        }
    }
}
