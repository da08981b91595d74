namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Page for the plant voltages of the interface protection; each property passes straight
    /// through to the bound model.
    /// </summary>
    public class configPlantViewModel : configBaseViewModel
    {
        public double PrimaryVoltageLowVoltageSide
        {
            get { return _interfaceProtection.PrimaryVoltageLowVoltageSide; }
            set { _interfaceProtection.PrimaryVoltageLowVoltageSide = value; }
        }

        public double SecondaryVoltageLowVoltageSide
        {
            get { return _interfaceProtection.SecondaryVoltageLowVoltageSide; }
            set { _interfaceProtection.SecondaryVoltageLowVoltageSide = value; }
        }

        public double OpenLoopVoltageMediumVoltageSide
        {
            get { return _interfaceProtection.OpenLoopVoltageMediumVoltageSide; }
            set { _interfaceProtection.OpenLoopVoltageMediumVoltageSide = value; }
        }
    }
}
