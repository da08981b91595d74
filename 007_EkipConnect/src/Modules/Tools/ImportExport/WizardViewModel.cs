/*
 * Base view model for the import and export wizards. It keeps the target device and the bindable
 * storage kind, file name, progress and status, each set through SetProperty. It holds one
 * CompletionInfo that subclasses change in place and expose without a setter. It also opens an
 * encrypted log as text for the Develop role.
 */
using EkipConnect.Models;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Profiling;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class WizardViewModel : WizardViewModelBase
    {
        protected int _pageIndex;
        protected string _pageText;
        protected string _pageDescription;
        protected StorageKind _storageKind;
        protected string _fileName;
        protected string _suggestedFileName;
        protected int _progress;
        protected string _status;
        protected CompletionInfo _completionInfo = new CompletionInfo();
        protected Device _device;

        public WizardViewModel(Device device)
        {
            _device = device;
        }

        public StorageKind StorageKind
        {
            get { return _storageKind; }
            set { SetProperty(ref _storageKind, value); }
        }

        public string FileName
        {
            get { return _fileName; }
            set { SetProperty(ref _fileName, value); }
        }

        public int Progress
        {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        public string Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        /// <summary>
        /// The same instance lives for the whole wizard and subclasses change its properties
        /// directly.
        /// </summary>
        public CompletionInfo CompletionInfo
        {
            get { return _completionInfo; }
        }

        public virtual bool ShowReportVisible
        {
            get { return false; }
        }

        public bool ShowLogVisible
        {
            get { return (RoleManager.Role == RoleType.Develop); }
        }

        /// <summary>
        /// The log is decrypted as UTF-8 into a .txt file in the temp folder, named after the
        /// source file and overwriting any earlier copy. Process.Start then opens it with the
        /// program associated with .txt. A null or missing file does nothing.
        /// </summary>
        public void ShowLog(string filename)
        {
            // controllo che il file esista
            if (filename != null && File.Exists(filename))
            {
                string content = Encryption.ReadEncryptedFile(filename, Encoding.UTF8);
                // creo un nuovo file temporaneo e ci copio il log decriptato
                var temp = Helpers.PathHelper.Temp + "\\" + System.IO.Path.GetFileNameWithoutExtension(filename) + ".txt";
                File.WriteAllText(temp, content);
                System.Diagnostics.Process.Start(temp);
            }
        }

        /// <summary>
        /// The default does nothing, and ShowReportVisible is false here; ImportSettingsViewModel
        /// overrides both.
        /// </summary>
        public virtual void ShowReport()
        {
        }
    }
}
