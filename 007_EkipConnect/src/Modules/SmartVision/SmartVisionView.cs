using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Mvvm;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The provisioning wizard: shows the step selected in the view model, one view per step.
    /// A step's view is the type named like its view model without "Model" (HubDiscoveryViewModel:
    /// HubDiscoveryView), built once with this module as its container. Back leaves the wizard.
    /// </summary>
    public class SmartVisionView : ModuleBase
    {
        private SmartVisionViewModel _viewModel;
        private readonly Dictionary<ViewModelBase, Control> _views = new Dictionary<ViewModelBase, Control>();

        public SmartVisionView()
        {
            Dock = DockStyle.Fill;
            AllowBack = true;
        }

        public override string Caption => SmartVisionLocals.HubProvisioning;

        public override EventHandler BackHandler => (s, e) => _viewModel?.Back();

        public SmartVisionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel == value)
                {
                    return;
                }
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == nameof(SmartVisionViewModel.SelectedIndex))
                        {
                            showSelected();
                        }
                    };
                    showSelected();
                }
            }
        }

        private void showSelected()
        {
            var index = _viewModel.SelectedIndex;
            if (index < 0 || index >= _viewModel.Children.Count)
            {
                return;
            }
            var child = _viewModel.Children[index];
            if (!_views.TryGetValue(child, out var view))
            {
                view = createView(child);
                _views[child] = view;
            }
            SuspendLayout();
            Controls.Clear();
            if (view != null)
            {
                view.Dock = DockStyle.Fill;
                Controls.Add(view);
            }
            ResumeLayout();
        }

        private Control createView(ViewModelBase child)
        {
            var viewModelType = child.GetType();
            var viewType = viewModelType.Assembly.GetType(viewModelType.FullName.Substring(0, viewModelType.FullName.Length - "Model".Length));
            if (viewType == null)
            {
                return null;
            }
            // Views that take their container subscribe to its Unload before they get their view model.
            var view = (viewType.GetConstructor(new[] { typeof(ModuleBase) }) != null
                ? Activator.CreateInstance(viewType, this)
                : Activator.CreateInstance(viewType)) as Control;
            viewType.GetProperty("ViewModel")?.SetValue(view, child);
            return view;
        }
    }
}
