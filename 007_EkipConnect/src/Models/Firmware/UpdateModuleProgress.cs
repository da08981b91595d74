using EkipConnect.Helpers;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Güncelleme esnasında güncelleme işlemine ait bilgi sağlar.
    /// </summary>
    public class UpdateModuleProgress : NotifyPropertyChangedBase
    {
        #region Fields
        private bool _waiting;
        private string _text;
        private int _progress;
        /// <summary>
        /// True by default, so stopping is allowed unless a step sets it to false.
        /// </summary>
        private bool _allowStop = true;
        private string _title;
        #endregion

        #region Properties
        /// <summary>
        /// İşlemde bekleniliyor mu?.
        /// </summary>
        public bool Waiting
        {
            // Each setter goes through SetProperty, so bound views are told when the value changes
            // while progress is reported.
            get { return _waiting; }
            set { SetProperty(ref _waiting, value); }
        }

        /// <summary>
        /// İşlemde mesaj bilgisini alır ya da ayarlar.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }

        /// <summary>
        /// İşlemin ilerleme bilgisini alır.
        /// </summary>
        public int Progress
        {
            // During upload this holds the value reported by the YModem transfer. It is not set in
            // the waiting steps, which report with Waiting true.
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        /// <summary>
        /// Durdurmaya izin verilsin mi?
        /// </summary>
        public bool AllowStop
        {
            get { return _allowStop; }
            set { SetProperty(ref _allowStop, value); }
        }

        /// <summary>
        /// Başlık bilgisini alır ya da ayarlar.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        #endregion
    }
}
