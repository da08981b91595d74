namespace EkipConnect.Models
{
    /// <summary>
    /// A status that can be programmed. Trigger is its expression, and DelayOn and DelayOff are its
    /// delays.
    /// </summary>
    public class ProgrammableStatus : DeviceBindableBase
    {
        public ProgrammableStatus(string name)
        {
            Name = name;
            // Starts empty rather than null, which means no trigger is set.
            Trigger = string.Empty;
        }

        /// <summary>
        /// Name is the key used by ProgrammableStatusCollection. Changing it after the item has
        /// been added breaks lookup by key.
        /// </summary>
        public string Name { get; protected set; }

        public string Trigger { get; set; }

        public double DelayOn { get; set; }

        public double DelayOff { get; set; }
    }

    /// <summary>
    /// Statuses keyed by Name. Adding a duplicate name throws.
    /// </summary>
    public class ProgrammableStatusCollection : System.Collections.ObjectModel.KeyedCollection<string, ProgrammableStatus>
    {
        protected override string GetKeyForItem(ProgrammableStatus item)
        {
            return item.Name;
        }
    }

    public class ProgrammableStatusSystem: DeviceBindableBase
    {
        public ProgrammableStatusSystem()
        {
            ProgrammableStatus = new ProgrammableStatusCollection();
            // The statuses the device holds, A to R without J and K, as its register map names them.
            foreach (var name in "ABCDEFGHILMNOPQR")
                ProgrammableStatus.Add(new ProgrammableStatus(name.ToString()));
        }

        public ProgrammableStatusCollection ProgrammableStatus { get; protected set; }
    }
}
