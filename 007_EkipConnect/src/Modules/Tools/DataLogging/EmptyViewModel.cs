/*
 * Data-logger child view model that adds no members to its base.
 */
namespace EkipConnect.Modules.Tools.DataLogging
{
    public class EmptyViewModel : DataLoggerChildViewModel
    {
        #region Constructors

        public EmptyViewModel()
        {
        }

        #endregion
    }
}
