/*
 * Abstract base for breaker view models; it keeps the Breaker in a typed protected field beside
 * what DeviceViewModel receives.
 */
using EkipConnect.Models;
using EkipConnect.Services;

namespace EkipConnect.Modules;

public abstract class BreakerViewModel : DeviceViewModel
{
    #region Fields

    protected Breaker _breaker;

    #endregion

    protected BreakerViewModel(Breaker breaker)
        : base(breaker)
    {
        _breaker = breaker;
    }
}
