namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Any status other than EntryAvailable means the entry has no usable data for that interval.
    /// </summary>
    public enum LoadProfileDataStatus
    {
        //nelle specifiche modbus 01_MV_TD00071-IT_HMI_devices_periodic_telegram_read_register_v2.0_ENG. alla voce ProfileStatus:
        //ProfileStatus:
        /// M4M profile status
        Invalid = 0xFFFF,  //65535
        EntryAvailable = 0x0000,    //profile entry is valid --> Data
        Restart = 0x0001,           //meter power up time that started this profile
        IntervalLong = 0x0002,      //power is off during interval
        IntervalShort = 0x0003,
        TimeChange = 0x0004,
        BadValue = 0x0005,          //interval ended wiuth invalid data(nothing visualizable)
    }
}
