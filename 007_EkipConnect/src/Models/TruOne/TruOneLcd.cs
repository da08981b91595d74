namespace EkipConnect.Models.TruOne
{
    /// <summary>
    /// Lcd variant of the switch (type code 171). It differs from the base only by the slave id it
    /// is addressed with.
    /// </summary>
    public class TruOneLcd : TruOneBase
    {
        public override int SlaveId => DeviceFamily.TRUONE_LCD;
    }
}
