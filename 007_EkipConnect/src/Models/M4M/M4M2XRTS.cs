/*
 * Gives RTS variants complex alarms and a tariff schedule, but not the load-profile, demand,
 * energy or harmonics objects that M4M2XPQ creates.
 */
namespace EkipConnect.Models.M4M
{
    public abstract class M4M2XRTS : M4M2X
    {
        protected M4M2XRTS()
        {
            initComplexAlarms();
            initTariffs();
        }

        private void initComplexAlarms()
        {
            ComplexAlarms = new ComplexAlarmCollection(this);
        }

        private void initTariffs()
        {
            TariffSchedule = new TariffSchedule(this);
        }
    }
}
