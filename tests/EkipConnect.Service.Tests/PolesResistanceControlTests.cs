/*
 * Shows a PolesResistanceControl docked to fill a 900 by 400 form and checks that each of the four
 * named spin editors keeps the width of a new SpinEdit, so the table cells have not resized them.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Modules.Service.Diana;
using Xunit;

namespace EkipConnect.Service.Tests
{
    /// <summary>
    /// The pole resistance boxes sit in table cells whose items keep the control's own size.
    /// </summary>
    public class PolesResistanceControlTests
    {
        [Fact]
        public void The_resistance_boxes_keep_their_own_width_in_the_table()
        {
            using (var form = new Form { ClientSize = new Size(900, 400) })
            {
                var control = new PolesResistanceControl { Dock = DockStyle.Fill };
                form.Controls.Add(control);
                form.Show();
                // The form is pumped once so its layout has run before any width is read.
                Application.DoEvents();
                // Find searches nested controls too, and Single fails the test if a name is
                // missing or found twice.
                foreach (var name in new[] { "sePostL1", "sePostL2", "sePostL3", "sePostNe" })
                    Assert.Equal(new SpinEdit().Width, control.Controls.Find(name, true).Single().Width);
            }
        }
    }
}
