using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Host of the small custom logic flyouts. The content is the view named like the view model
    /// without "Model" (WorkNotSavedViewModel gives WorkNotSavedView) or without "ViewModel"
    /// (OperatorPropertiesViewModel gives OperatorProperties); a view model with no view of its
    /// own, such as the new project name, gets a text box bound to its Text. With OkCancel the
    /// container adds OK and Cancel, enabled as the view model says; with SaveDontSave the content
    /// view carries its own Save, Don't save and Cancel answers.
    /// </summary>
    public class SmallFlyoutContainer : ThemedControl
    {
        private SmallFlyoutContainerViewModel _viewModel;
        private readonly Panel _content = new Panel { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };

        public SmallFlyoutContainer()
        {
            Name = "SmallFlyoutContainer";
            Size = new Size(420, 180);
            Controls.Add(_content);
            Controls.Add(_commands);
        }

        public SmallFlyoutContainerViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                setContent();
                if (_viewModel.ButtonSetup == ButtonSetup.OkCancel)
                {
                    addButton(SharedLocals.Cancel, DialogResult.Cancel, nameof(SmallFlyoutContainerViewModel.BtnLeftEnabled));
                    addButton(SharedLocals.OK, DialogResult.OK, nameof(SmallFlyoutContainerViewModel.BtnCenterEnabled));
                }
            }
        }

        private void setContent()
        {
            Control view = createView();
            if (view == null)
            {
                var property = _viewModel.GetType().GetProperty("Text");
                if (property == null || property.PropertyType != typeof(string) || !property.CanWrite)
                    return;
                var edit = new TextEdit { Dock = DockStyle.Top };
                edit.SetBinding(nameof(TextEdit.EditValue), _viewModel, "Text");
                view = edit;
            }
            else
            {
                view.Dock = DockStyle.Fill;
            }
            _content.Controls.Add(view);
        }

        private Control createView()
        {
            var name = _viewModel.GetType().FullName;
            var assembly = _viewModel.GetType().Assembly;
            var viewType = assembly.GetType(name.Replace("ViewModel", "View")) ?? assembly.GetType(name.Replace("ViewModel", ""));
            if (viewType == null || !typeof(Control).IsAssignableFrom(viewType))
                return null;
            var view = (Control)Activator.CreateInstance(viewType);
            viewType.GetProperty("ViewModel")?.SetValue(view, _viewModel);
            return view;
        }

        private void addButton(string text, DialogResult result, string enabledProperty)
        {
            var button = new SimpleButton { Text = text, Size = new Size(120, 30) };
            button.SetBinding(nameof(Enabled), _viewModel, enabledProperty, BindingType.OneWay);
            button.Click += (s, e) =>
            {
                var form = FindForm();
                if (form != null)
                    form.DialogResult = result;
            };
            _commands.Controls.Add(button);
        }
    }
}
