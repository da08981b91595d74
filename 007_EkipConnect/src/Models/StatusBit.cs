/*
 * A named status entry with a kind and an on/off state. Only the state goes through SetProperty;
 * StatusKind is a plain auto-property.
 */
namespace EkipConnect.Models
{
    public class StatusBit : StatusInfo
    {
        private bool _ison;

        public StatusBit(string name)
            : base(name)
        {
        }

        public StatusKind StatusKind { get; set; }

        public bool IsOn
        {
            get { return _ison; }
            set { SetProperty(ref _ison, value); }
        }
    }
}
