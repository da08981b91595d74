namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Dip variant of the switch (type code 170). It differs from the base only by the slave id it
    /// is addressed with.
    /// </summary>
    public class TruOneDip : TruOneBase
    {
        public override int SlaveId => DeviceFamily.TRUONE_DIP;
    }
}
