/*
 * Adds complex alarms and a tariff schedule to the PQ base, whose constructor has already run by
 * this point.
 */
namespace EkipConnect.Models.M4M
{
    public abstract class M4M2XPQR : M4M2XPQ
    {
        protected M4M2XPQR()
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
