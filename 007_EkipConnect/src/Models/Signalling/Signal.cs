namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// One input or output of a signalling module, bound to the module's registers by name.
    /// </summary>
    public abstract class Signal : DeviceBindableBase
    {
        private string _name;
        private bool _busy;
        private bool _present = true;

        protected Signal(Module parentModule)
        {
            ParentModule = parentModule;
        }

        /// <summary>
        /// The module that holds the signal. It is the signal's parent, not a descendant: a tree
        /// walk from the module reaches the signal, and one from the signal stops here.
        /// </summary>
        [EkipConnect.Attributes.Descendant(false)]
        public Module ParentModule { get; }

        public override Device ParentDevice => ParentModule?.ParentDevice;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        /// <summary>
        /// Module and signal name, e.g. "2K1 I11": the name the load and interface protection
        /// settings store and the input and output id tables describe.
        /// </summary>
        public string FullName => $"{ParentModule?.Name} {Name}";

        /// <summary>
        /// Set while a function (load, interface protection) already uses the signal.
        /// </summary>
        public bool Busy
        {
            get => _busy;
            set => SetProperty(ref _busy, value);
        }

        /// <summary>
        /// False when the device no longer reports the signal, e.g. its module was removed.
        /// </summary>
        public bool Present
        {
            get => _present;
            set => SetProperty(ref _present, value);
        }
    }
}
