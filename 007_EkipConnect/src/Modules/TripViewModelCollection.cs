using System.ComponentModel;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Rappresenta una lista di <see cref="TripViewModel"/> .
    /// </summary>
    public class TripViewModelCollection : BindingList<TripViewModel>
    {
    }
}
