/*
 * Holds one System.Drawing image for binding, and every assignment to Image passes through the
 * base class's SetProperty helper.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System.Drawing;

namespace EkipConnect.Modules.Service.Diana
{
    public class AddPhotoViewModel : ViewModelBase
    {
        private Image _image;
        public Image Image
        {
            get => _image;
            set => SetProperty(ref _image, value);
        }
    }
}
