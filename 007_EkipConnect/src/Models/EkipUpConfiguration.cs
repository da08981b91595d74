/*
 * Extends the display configuration with three breaker-related settings for this unit: an open
 * output, a close output and the open/close inputs. Each is a plain field behind a property whose
 * setter goes through SetProperty, with no range or null checks here.
 */
namespace EkipConnect.Models
{
    public class EkipUpConfiguration : Emax2DisplayConfiguration
    {
        private UpOpenBreakerOutput _openBreakerOutput;
        public UpOpenBreakerOutput OpenBreakerOutput
        {
            get => _openBreakerOutput;
            set => SetProperty(ref _openBreakerOutput, value);
        }

        private UpCloseBreakerOutput _closeBreakerOutput;
        public UpCloseBreakerOutput CloseBreakerOutput
        {
            get => _closeBreakerOutput;
            set => SetProperty(ref _closeBreakerOutput, value);
        }

        private UpOpenCloseBreakerInputs _openCloseBreakerInputs;
        public UpOpenCloseBreakerInputs OpenCloseBreakerInputs
        {
            get => _openCloseBreakerInputs;
            set => SetProperty(ref _openCloseBreakerInputs, value);
        }
    }
}
