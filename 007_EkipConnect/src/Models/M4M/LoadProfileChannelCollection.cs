/*
 * A BindingList of load profile channels, which LoadProfileConfiguration fills with a fixed number
 * of entries.
 */
using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
    public class LoadProfileChannelCollection : BindingList<LoadProfileChannel>
    {
    }
}
