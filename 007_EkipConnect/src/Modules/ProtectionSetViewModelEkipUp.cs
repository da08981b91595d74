/*
 * Specializes the protection-set view model for an EkipUp breaker. The image and subtitle are read
 * from the breaker passed in, and the document is the embedded EkipUP protections PDF.
 */
namespace EkipConnect.Modules
{
    using Helpers;
    using Models;

    public class ProtectionSetViewModelEkipUp : ProtectionSetViewModel
    {
        private readonly EkipUp _ekipUp;

        public ProtectionSetViewModelEkipUp(EkipUp ekipUp, string setName) : base(ekipUp, setName)
        {
            _ekipUp = ekipUp;
        }

        public override System.Drawing.Image Image
        {
            get
            {
                return _ekipUp.LargeImage;
            }
        }

        public override string ImageSubtitle
        {
            get
            {
                return _ekipUp.TripUnitType;
            }
        }

        /// <summary>
        /// Each read calls DocHelper.MakeTempCopy again, so every access asks for a fresh temporary
        /// copy.
        /// </summary>
        public override string DocumentName
        {
            get
            {
                return DocHelper.MakeTempCopy("Protections.EkipUP.pdf");
            }
        }
    }
}
