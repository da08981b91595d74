/*
 * Bind and bindConfiguration only forward to TruOneBinder; the LCD and Touch binders extend
 * bindConfiguration through this override.
 */
namespace EkipConnect.Models
{
    public class TruControlBinder : TruOneBinder, IDeviceBinder<TruOne.TruControlBase>
    {
        public new void Bind(TruOne.TruControlBase truControl)
        {
            base.Bind(truControl);
        }

        protected override void bindConfiguration()
        {
            base.bindConfiguration();
        }
    }
}
