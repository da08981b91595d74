namespace EkipConnect.Models
{
    public class ekipProtectionI : ProtectionI
    {
        public ekipProtectionI()
        {
            _enabled = true;
        }
    }
}
