namespace EkipConnect.Models
{
    public class XT7EkipDip : EkipDip
    {
        public override int SlaveId => 138;
    }
}
