namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Two-pin element whose Open/Closed state raises change notification through SetProperty.
    /// </summary>
    public class Switch : Bipole
    {
        public Switch()
        { }

        public Switch(string id) : base(id)
        { }

        public override string ComponentId => "Switch";

        public override string ComponentDescription => "Switch";

        private SwitchStatus _status;
        public SwitchStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        /// <summary>
        /// Flips Closed to Open; any other state, including the default, becomes Closed.
        /// </summary>
        public void Toggle()
        {
            Status = Status == SwitchStatus.Closed ? SwitchStatus.Open : SwitchStatus.Closed;
        }
    }
}
