/*
 * Specializes the protection-set view model for an Emax2 breaker. The image and the breaker-type
 * subtitle are read from the breaker passed in, and the document is the embedded Emax2 protections
 * PDF.
 */
namespace EkipConnect.Modules
{
    using Helpers;
    using Models;

    public class ProtectionSetViewModelEmax2 : ProtectionSetViewModel
    {
        private readonly Emax2 _emax2;

        public ProtectionSetViewModelEmax2(Emax2 emax2, string setName) : base(emax2, setName)
        {
            _emax2 = emax2;
        }

        public override System.Drawing.Image Image
        {
            get
            {
                return _emax2.LargeImage;
            }
        }

        public override string ImageSubtitle
        {
            get
            {
                return _emax2.BreakerType;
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
                return DocHelper.MakeTempCopy("Protections.Emax2.pdf");
            }
        }
    }
}
