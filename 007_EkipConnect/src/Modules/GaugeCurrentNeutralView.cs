namespace EkipConnect.Modules
{
    /// <summary>
    /// The phase currents as gauges with the neutral current, the fourth gauge of the view model,
    /// in their centre.
    /// </summary>
    public class GaugeCurrentNeutralView : GaugeCurrentView
    {
        protected override void onSetGauges(MeasureGaugeCollection currents)
        {
            if (currents.Count < 4) return;

            gauges.ArgumentTotal = currents[3].Argument;
            DataBinder.SetBinding(gauges, nameof(gauges.ValueTotal), currents[3], nameof(MeasureGauge.Value), BindingType.OneWay);
        }
    }
}
