/*
 * Builds the configuration view model for an EkipLcd entirely from the Emax2 display base and adds
 * no fields of its own.
 */
namespace EkipConnect.Modules
{
    using EkipConnect.Models;

    public class ConfigurationViewModelEkipLcd : ConfigurationViewModelEmax2Display
    {
        private readonly EkipLcd _ekipLcd;

        public ConfigurationViewModelEkipLcd(EkipLcd ekipLcd) : base(ekipLcd)
        {
            _ekipLcd = ekipLcd;
        }
    }
}
