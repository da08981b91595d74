/*
 * Lists the kinds of data update as an enum with explicit values from 0 to 8. The members are
 * declared from highest to lowest, so the explicit numbers, not the order, fix each value.
 */
using System;

namespace ManualTest
{
    /// <summary>
    /// Type of a data update.
    /// </summary>
    public enum AVDataUpdateType
    {
        AVDataUpdateType_UserEditing = 8,
        
        AVDataUpdateType_Option = 7,
        AVDataUpdateType_Harmonics_Group = 6,
        AVDataUpdateType_Hover = 5,
        AVDataUpdateType_Visibility = 4,
        
        AVDataUpdateType_Amplitude_And_Phase = 3,
        AVDataUpdateType_Phase = 2,
        AVDataUpdateType_Amplitude_Absolute = 1,
        AVDataUpdateType_Amplitude = 0,
    }
}
