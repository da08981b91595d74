using System;
using DevExpress.Mvvm;
using EkipConnect.Services.Account;
using EkipConnect.Services.SmartVision;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The provisioning panel of the scan page: sign in to the cloud service, then start
    /// provisioning, which opens the Provisioning page of the main area.
    /// </summary>
    public class SmartVisionStartViewModel : ViewModelBase
    {
        private const string AREA = "SmartVision";

        public SmartVisionStartViewModel()
        {
            SmartVisionApi.LoggedChanged += (s, e) => OnPropertyChanged(nameof(Logged));
        }

        public bool Logged => SmartVisionApi.Logged;

        public void Login()
        {
            EdcsAccount.Instance.Login(AREA);
        }

        public void Start()
        {
            if (!Logged && !EdcsAccount.Instance.Login(AREA))
            {
                return;
            }
            Messenger.Default.Send(new NavigateToInfo { Target = "Provisioning" });
        }
    }
}
