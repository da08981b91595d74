/*
 * Shows a help bubble with a beak, next to a control or at the mouse pointer. Its content comes
 * either from a ready InfoOptions or from the DisplayAttribute on a view-model property. Each
 * InformationService reuses one FlyoutPanel and the InfoControlBase given to its constructor, so
 * each call replaces the bubble shown before. Attribute strings that start with res: are looked up
 * in SharedLocals under SharedLocals.Culture.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;
using DevExpress.Utils;

namespace EkipConnect.Services.Information
{
    public class InformationService : IInformationService
    {
        InfoControlBase _infoControl = new InfoControl();
        FlyoutPanel _flyoutPanel = new FlyoutPanel();
        readonly Control _ownerControl;

        public InformationService(InfoControlBase infoControl, Control ownerControl)
        {
            _infoControl = infoControl;
            _ownerControl = ownerControl;
        }

        public void ShowInfo(InfoOptions info)
        {
            if (info == null)
            {
                return;
            }

            _infoControl.InfoOptions = info;

            _flyoutPanel.OwnerControl = _ownerControl;
            // Any bubble still open is hidden before the panel is resized and refilled.
            _flyoutPanel.HideBeakForm(true);

            _flyoutPanel.Size = _infoControl.Size;
            _flyoutPanel.Controls.Clear();
            _flyoutPanel.Controls.Add(_infoControl);

            _flyoutPanel.ShowBeakForm(info.Location, true);
        }

        public void ShowInfo(object viewModel, string propertyName, Control attachToControl)
        {
            // propertyName must name a public property on the view model's runtime type; otherwise
            // property is null and the attribute lookup throws. A property without
            // DisplayAttribute shows nothing.
            var property = viewModel.GetType().GetProperty(propertyName);
            var displayAttribute = property.GetCustomAttributes<DisplayAttribute>().FirstOrDefault();

            if (displayAttribute != null)
            {
                var info = new InfoOptions
                {
                    Title = getAttributeString(displayAttribute.Caption),
                    Text = getAttributeString(displayAttribute.Description),
                    Warning = getAttributeString(displayAttribute.Warning),
                    Image = getAttributeString(displayAttribute.Image),
                    AttachToControl = attachToControl
                };

                ShowInfo(info);
            }
        }

        protected string getAttributeString(string attributeValue)
        {
            if (attributeValue == null)
            {
                return null;
            }

            // Spaces are removed everywhere, not only around the prefix: "res: Foo Bar" becomes
            // the key FooBar. A missing key gives null from ResourceManager.GetString.
            if (attributeValue.Replace(" ", "").StartsWith("res:"))
            {
                var ressource = attributeValue.Replace(" ", "").Replace("res:", "").Trim();

                return SharedLocals.ResourceManager.GetString(ressource, SharedLocals.Culture);
            }

            return attributeValue;
        }
    }

    public class InfoOptions
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Warning { get; set; }
        public string Image { get; set; }
        public Control AttachToControl { get; set; }
        public Point Location
        {
            get
            {
                if (AttachToControl == null)
                {
                    return Cursor.Position;
                }

                return ControlHelper.ControlCenter(AttachToControl);
            }
        }
    }
}
