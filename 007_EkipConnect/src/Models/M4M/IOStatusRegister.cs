/*
 * Base for live status registers tied to a port by its index pair. Status starts at None and
 * changes through SetProperty, and each subclass fixes its IOType; OutputStatusRegister reports
 * Output.
 */
namespace EkipConnect.Models.M4M
{
    public abstract class IOStatusRegister : DeviceBindableBase
    {
        #region Fields

        private IOStatus _status = IOStatus.None;
        #endregion Fields

        #region Prpoperties

        public IOStatus Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        public IndexPair IndexPair { get; set; }

        public abstract IOType Type { get; }

        #endregion Prpoperties

    }
    public class OutputStatusRegister : IOStatusRegister
    {
        public override IOType Type { get => IOType.Output; }
    }
}
