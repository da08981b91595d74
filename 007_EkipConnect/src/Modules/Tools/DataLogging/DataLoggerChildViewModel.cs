/*
 * Empty abstract base for DownloadViewModel, EmptyViewModel and FileViewModel; it adds nothing to
 * ViewModelBase.
 */
namespace EkipConnect.Modules.Tools.DataLogging
{
    public abstract class DataLoggerChildViewModel : ViewModelBase
    {
        #region Constructors

        protected DataLoggerChildViewModel()
        {
        }

        #endregion
    }
}
