/*
 * Data-logger child view model with no members beyond its base.
 */
namespace EkipConnect.Modules.Tools.DataLogging
{
    public class FileViewModel : DataLoggerChildViewModel
    {
        #region Constructors

        public FileViewModel()
        {
        }

        #endregion
    }
}
