namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Two-pin element whose On/Off state raises change notification through SetProperty.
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
        /// Flips On to Off; any other state, including the default, becomes On.
        /// </summary>
        public void Toggle()
        {
            Status = Status == SwitchStatus.On ? SwitchStatus.Off : SwitchStatus.On;
        }
    }
}
