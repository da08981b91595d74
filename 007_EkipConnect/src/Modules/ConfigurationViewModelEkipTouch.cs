/*
 * Gives an EkipTouch the configuration view model of the Emax2 display base unchanged. The stored
 * device reference is not read anywhere in this class.
 */
namespace EkipConnect.Modules
{
    using System.ComponentModel.DataAnnotations;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraReports.UI;
    using EkipConnect.Attributes;
    using EkipConnect.Models;

    public class ConfigurationViewModelEkipTouch : ConfigurationViewModelEmax2Display
    {
        private readonly EkipTouch _ekipTouch;

        public ConfigurationViewModelEkipTouch(EkipTouch ekipTouch) : base(ekipTouch)
        {
            _ekipTouch = ekipTouch;
        }
    }
}
