/*
 * Registered as this editor's painter; it keeps ToggleSwitchPainter behavior unchanged.
 */
namespace EkipConnect.Modules
{
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Repository;

    public class UxToggleSwitchPainter : ToggleSwitchPainter
    {

        public UxToggleSwitchPainter() : base()
        {
        }
    }
}
