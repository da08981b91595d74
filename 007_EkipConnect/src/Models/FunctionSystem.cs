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
        }

        public FunctionCollection Functions { get; protected set; }
    }
}
