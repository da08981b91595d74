namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// One input or output of a signalling module, bound to the module's registers by name.
    /// </summary>
    public abstract class Signal : DeviceBindableBase
    {
        private string _name;

        protected Signal(Module parentModule)
        {
            ParentModule = parentModule;
        }

        /// <summary>
        /// The module that holds the signal; its validity and properties are polled with it.
        /// </summary>
        public Module ParentModule { get; }

        public override Device ParentDevice => ParentModule?.ParentDevice;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }
    }
}
