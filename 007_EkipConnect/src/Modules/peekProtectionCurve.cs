using System.Windows.Forms;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public partial class peekProtectionCurve : UserControl
    {
        public peekProtectionCurve()
        {
            // Must run first, since it creates protectionCurve1, which every line below uses.
            InitializeComponent();

            protectionCurve1.LProtection.Enabled = true;
            protectionCurve1.LProtection.Threshold = 2;
            protectionCurve1.LProtection.Time = 10;

            protectionCurve1.SProtection.Enabled = true;
            protectionCurve1.SProtection.CurveType = SCurveType.I2tConst;
            protectionCurve1.SProtection.Threshold = 5;
            protectionCurve1.SProtection.Time = 1;

            protectionCurve1.IProtection.Enabled = true;
            protectionCurve1.IProtection.Threshold = 7;

            // Called once, after all three protections are set.
            protectionCurve1.RefreshData();
        }
    }
}
