/*
 * Composes the card, acquisition and filter steps of a wizard; constructing it builds a
 * CardViewModel, which scans volumes immediately.
 */
namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class SecureDigitalCardViewModel : WizardViewModelBase
    {
        public CardViewModel Card { get; } = new CardViewModel();

        public AcquisitionViewModel Acquisition { get; } = new AcquisitionViewModel();

        public FilterViewModel Filter { get; } = new FilterViewModel();
    }
}
