namespace EkipConnect.Properties {
    
    
    /// <summary>
    /// Saves run one at a time: the sign-in refresh (DigitalManager) saves on pool threads while the UI thread
    /// saves too, and Mono's Save takes no lock even on the synchronized instance, so two saves at once would
    /// write user.config over each other.
    /// </summary>
    internal sealed partial class Settings {
        
        public override void Save() {
            lock (this) {
                base.Save();
            }
        }
    }
}
