/*
 * Holds the color, line thickness and dash style of one chart signal; DashStyle is the DevExpress
 * charts enum, since System.Drawing has no type of that name.
 */
using DevExpress.XtraCharts;
using System.Drawing;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class SignalSettingsViewModel : ViewModelBase
    {
        public SignalSettingsViewModel()
        {

        }

        public Color Color { get; set; }
        public int Thickness { get; set; }
        public DashStyle DashStyle { get; set; }
    }
}
