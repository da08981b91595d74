using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Adds nothing of its own; all of its behaviour comes from the Emax2 display information view
    /// model.
    /// </summary>
    public class InformationViewModelXT : InformationViewModelEmax2Display
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InformationViewModelXT"/> class.
        /// </summary>
        /// <param name="xt">The XT.</param>
        public InformationViewModelXT(XT xt)
            : base(xt)
        {
        }
    }
}
