namespace EkipConnect.Models
{
    /// <summary>
    /// Holds a device's functions in one keyed collection.
    /// </summary>
    public class FunctionSystem : DeviceBindableBase
    {
        public FunctionSystem()
        {
            Functions = new FunctionCollection();
            // The functions the binders and tools look up by name.
            foreach (var name in new[] { "ExternalTrip", "SecondI", "SignallingReset", "SwitchOnLocal", "SwitchOnSetB", "TripReset", "YCCommand", "YOCommand" })
                Functions.Add(new Function(name));
        }

        public FunctionCollection Functions { get; protected set; }
    }
}
