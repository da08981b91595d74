/*
 * Shows one module at a time in panelMain, under a header made of a caption, a back label and a
 * button panel. An assigned, valid view model drives which module is shown: its ModuleName reaches
 * the ModuleName property, which takes the module from the cache (or creates and caches it), gives
 * it the view model's SelectedChild if its own view model is still null, and swaps it into the
 * panel. While a module is shown, its Caption and AllowBack are bound to the header, and its
 * Buttons list is mirrored as panel buttons placed before the fixed ones. A badge on the button
 * panel shows the count of valid, unacknowledged notifications and is recomputed whenever the
 * notification list or the settings change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules
{
    public partial class MainArea : ThemedControl
    {
        /// <summary>
        /// Cache of modules by name. A module stays here after it is detached from the panel, until
        /// disposeModule removes and disposes it.
        /// </summary>
        private ModuleCollection _moduleCollection = new ModuleCollection();
        /// <summary>
        /// Stored even when invalid, but bindView only runs for a non-null, valid view model.
        /// </summary>
        private MainAreaViewModel _viewModel;
        /// <summary>
        /// Last requested name; the ModuleName setter compares against it, so setting the same name
        /// again does not reload.
        /// </summary>
        private string _moduleName;
        /// <summary>
        /// Module whose bindings and handlers are attached. unbindModule works on this field, not
        /// on the Module getter, which reads panelMain instead.
        /// </summary>
        private ModuleBase _module;
        private WindowsUIButton _ideaTankButton;
        private WindowsUIButton _userButton;
        private WindowsUIButton _notificationButton;
        private WindowsUIButton _helpButton;
        private WindowsUIButton _rightBarButton;
        /// <summary>
        /// Set in initFixedButtons; clearModuleButtons keeps every panel button found in this
        /// array.
        /// </summary>
        private WindowsUIButton[] _fixedButtons;
        /// <summary>
        /// Both images come from resources once, and the UserImage binding converter switches
        /// between them.
        /// </summary>
        private Image _userImage;
        private Image _userWarningImage;

        #region Mainarea

        /// <summary>
        /// InitializeComponent must run first: initFixedButtons adds to windowsUIButtonPanel1 and
        /// initBadges writes to badge1, both created by the designer.
        /// </summary>
        public MainArea()
        {
            InitializeComponent();
            initFixedButtons();
            initImages();
            initBadges();
            initHandlers();
        }

        #region Properties

        /// <summary>
        /// The old view model is unbound before the field is replaced, so its events and the button
        /// clicks stop reaching this view. Setting null unbinds but leaves the current module on
        /// screen, because onSetViewModel then returns early.
        /// </summary>
        public MainAreaViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                    {
                        unbindView();
                    }

                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// Reads and writes the back label's layout item. The designer sets it to Never, so the
        /// back label stays hidden until a module's AllowBack is bound here as true.
        /// </summary>
        public bool BackButtonVisible
        {
            get { return LayoutVisibilityConvertor.ToBoolean(layoutBack.Visibility); }
            set { layoutBack.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        }

        public string Caption
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        /// <summary>
        /// The user button is the only fixed button with UseCaption true, so the name set here
        /// shows on the header.
        /// </summary>
        public string UserName
        {
            get { return _userButton.Caption; }
            set { _userButton.Caption = value; }
        }

        public Image UserImage
        {
            get { return _userButton.ImageOptions.Image; }
            set { _userButton.ImageOptions.Image = value; }
        }

        /// <summary>
        /// Any new value, including null, goes to loadModule; null empties the panel.
        /// </summary>
        public string ModuleName
        {
            get
            {
                return _moduleName;
            }
            set
            {
                if (_moduleName != value)
                {
                    _moduleName = value;
                    loadModule(_moduleName);
                }
            }
        }

        /// <summary>
        /// The getter reads what is actually in panelMain and returns the first ModuleBase, or null
        /// when the panel has none. The setter unbinds the previous _module before anything else
        /// changes.
        /// </summary>
        private ModuleBase Module
        {
            get
            {
                return panelMain.Controls.OfType<ModuleBase>().Any() ? panelMain.Controls.OfType<ModuleBase>().First() : null;
            }
            set
            {
                if (_module != null)
                {
                    unbindModule();
                }

                _module = value;

                // Layout is suspended so that clearing the panel and adding the new module give a
                // single layout pass; Refresh afterwards repaints at once.
                SuspendLayout();

                // Clearing only detaches the old module. It is not disposed here, which keeps it
                // usable from the cache.
                // Under Mono the keyboard focus stays on a control of the detached module (or of
                // another part taken out of the window, such as the left bar's old entries), where
                // keys (F12) no longer reach the form, so the main area takes it.
                bool hadFocus = panelMain.ContainsFocus || FindForm()?.ContainsFocus == false;
                panelMain.Controls.Clear();

                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    panelMain.Controls.Add(_module);
                    // Must follow the assignment to _module, since bindModule reads its Caption,
                    // AllowBack, BackHandler and Buttons.
                    bindModule();
                }
                if (hadFocus)
                    Focus();

                ResumeLayout();
                Refresh();
            }
        }

        #endregion

        #region Inits

        /// <summary>
        /// Builds the five header buttons, each with a title-and-text tooltip. Only the user button
        /// shows a caption, with its image above the text, since that caption holds the user name.
        /// </summary>
        private void initFixedButtons()
        {
            var ideaTankSuperTip = new SuperToolTip();
            ideaTankSuperTip.Items.Add(new ToolTipTitleItem() { Text = "Idea Tank" });
            ideaTankSuperTip.Items.Add(new ToolTipItem() { Text = "Idea Tank description" });
            _ideaTankButton = new WindowsUIButton() { Caption = "Idea Tank", Image = ImageHelper.GetImageFromResources("MainArea.Idea.png"), UseCaption = false, SuperTip = ideaTankSuperTip };

            var userSuperTip = new SuperToolTip();
            userSuperTip.Items.Add(new ToolTipTitleItem() { Text = "User" });
            userSuperTip.Items.Add(new ToolTipItem() { Text = "User description" });
            _userButton = new WindowsUIButton() { Image = ImageHelper.GetImageFromResources("MainArea.User.png"), UseCaption = true, SuperTip = userSuperTip };
            _userButton.ImageOptions.Location = ImageLocation.AboveText;

            var notificationSuperTip = new SuperToolTip();
            notificationSuperTip.Items.Add(new ToolTipTitleItem() { Text = "Notification" });
            notificationSuperTip.Items.Add(new ToolTipItem() { Text = "Notification description" });
            _notificationButton = new WindowsUIButton() { Caption = "Notification", Image = ImageHelper.GetImageFromResources("MainArea.Bell.png"), UseCaption = false, SuperTip = notificationSuperTip };

            var helpSuperTip = new SuperToolTip();
            helpSuperTip.Items.Add(new ToolTipTitleItem() { Text = "Help" });
            helpSuperTip.Items.Add(new ToolTipItem() { Text = "Help description" });
            _helpButton = new WindowsUIButton() { Caption = "Help", Image = ImageHelper.GetImageFromResources("MainArea.Help.png"), UseCaption = false, SuperTip = helpSuperTip };

            var rightBarSuperTip = new SuperToolTip();
            rightBarSuperTip.Items.Add(new ToolTipTitleItem() { Text = "Options" });
            rightBarSuperTip.Items.Add(new ToolTipItem() { Text = "Options description" });
            _rightBarButton = new WindowsUIButton() { Caption = "Right Bar", Image = ImageHelper.GetImageFromResources("MainArea.Ellipsis.png"), UseCaption = false, SuperTip = rightBarSuperTip };

            // This array defines which buttons survive clearModuleButtons. The bell stays next to the
            // options button, where the designer's badge offset puts its count.
            _fixedButtons = new[] { _ideaTankButton, _userButton, _helpButton, _notificationButton, _rightBarButton };
            windowsUIButtonPanel1.Buttons.AddRange(_fixedButtons);
        }

        private void initImages()
        {
            _userImage = ImageHelper.GetImageFromResources("MainArea.User.png");
            _userWarningImage = ImageHelper.GetImageFromResources("MainArea.UserWarning.png");
        }

        /// <summary>
        /// Counts notifications that are valid and not acknowledged; the badge is hidden at zero.
        /// For example, three notifications with one acknowledged and one invalid give a count of
        /// 1, and the badge shows "1".
        /// </summary>
        private void initBadges()
        {
            var count = NotificationManager.NotificationCollection.Where(x => x.IsValid && !x.IsAcknowledge).Count();

            badge1.Visible = count > 0;
            badge1.Properties.Text = string.Format("{0}", count);
        }

        /// <summary>
        /// Both sources are reached through static members, so without the unsubscription on
        /// Disposed they would keep calling into a disposed control.
        /// </summary>
        private void initHandlers()
        {
            NotificationManager.NotificationCollection.ListChanged += onBadgeSourceChanged;

            Properties.Settings.Default.PropertyChanged += onBadgeSourceChanged;

            Disposed += (s, e) =>
            {
                NotificationManager.NotificationCollection.ListChanged -= onBadgeSourceChanged;
                Properties.Settings.Default.PropertyChanged -= onBadgeSourceChanged;
            };
        }

        /// <summary>
        /// Change events can arrive on other threads; BeginInvoke moves the recount to the UI
        /// thread without blocking the thread that raised the event.
        /// </summary>
        private void onBadgeSourceChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(initBadges));
            }
            else
            {
                initBadges();
            }
        }

        #endregion

        #region ViewModel binding

        /// <summary>
        /// An invalid view model gets no bindings: no button handlers are attached and no module is
        /// loaded.
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null || !_viewModel.IsValid)
                return;

            bindView();
        }

        /// <summary>
        /// The user image binding is one-way through a converter: UserWarning true gives the
        /// warning image, false the plain user image. ModuleName is assigned before
        /// ModuleNameChanged is subscribed, so the first module loads directly from the current
        /// value.
        /// </summary>
        private void bindView()
        {
            DataBinder.SetBinding(this, "UserName", _viewModel, "UserName");
            DataBinder.SetBinding(this, "UserImage", _viewModel, "UserWarning", BindingType.OneWay, x => (bool)x ? _userWarningImage : _userImage);

            _ideaTankButton.Click += ideaTankButton_Click;
            _userButton.Click += userButton_Click;
            _notificationButton.Click += notificationButton_Click;
            _rightBarButton.Click += rightBarButton_Click;
            // The help button opens the help page, the online manual.
            _helpButton.Click += helpButton_Click;

            ModuleName = _viewModel.ModuleName;
            _viewModel.ModuleNameChanged += viewModel_ModuleNameChanged;
            _viewModel.DisposeModule += viewModel_DisposeModule;
        }

        /// <summary>
        /// Undoes bindView on the view model that is about to be replaced, and must run while
        /// _viewModel still refers to it. The shown module stays loaded.
        /// </summary>
        private void unbindView()
        {
            _ideaTankButton.Click -= ideaTankButton_Click;
            _userButton.Click -= userButton_Click;
            _notificationButton.Click -= notificationButton_Click;
            _rightBarButton.Click -= rightBarButton_Click;
            _helpButton.Click -= helpButton_Click;
            this.ClearBinding("UserName");
            this.ClearBinding("UserImage");
            _viewModel.ModuleNameChanged -= viewModel_ModuleNameChanged;
            _viewModel.DisposeModule -= viewModel_DisposeModule;
        }

        private void ideaTankButton_Click(object sender, EventArgs e)
        {
            _viewModel.NavigateToIdeaTank();
        }

        private void userButton_Click(object sender, EventArgs e)
        {
            _viewModel.ShowAccount();
        }

        private void notificationButton_Click(object sender, EventArgs e)
        {
            _viewModel.ShowNotifications();
        }

        private void rightBarButton_Click(object sender, EventArgs e)
        {
            _viewModel.ShowOptions();
        }

        /// <summary>
        /// Changes the module through the view model, not through this view's own ModuleName.
        /// </summary>
        private void helpButton_Click(object sender, EventArgs e)
        {
            _viewModel.ModuleName = "Help";
        }

        private void viewModel_ModuleNameChanged(object sender, string e)
        {
            ModuleName = e;
        }

        private void viewModel_DisposeModule(object sender, string e)
        {
            disposeModule(e);
        }

        /// <summary>
        /// A null name empties the panel, and the name of the module already shown does nothing.
        /// Otherwise the module gets its view model before it is attached, so its bindings are made
        /// on the filled-in module, and the page is tracked after it is shown.
        /// </summary>
        private void loadModule(string moduleName)
        {
            // No module
            if (moduleName == null)
            {
                Module = null;
                return;
            }

            // Current loaded module
            if (Module != null && Module.Name == moduleName)
                return;

            var module = getModule(moduleName);
            setViewModel(module);
            Module = module;
            Telemetry.TrackPage(module.Name);
        }

        /// <summary>
        /// The factory is only called on a cache miss, so later loads of the same name reuse the
        /// same instance with its state.
        /// </summary>
        private ModuleBase getModule(string moduleName)
        {
            // Create module
            if (!_moduleCollection.Contains(moduleName))
            {
                var module = MainAreaModuleFactory.CreateModule(moduleName);

                if (module != null)
                {
                    _moduleCollection.Add(module);
                }
            }

            // Return the module
            return _moduleCollection[moduleName];
        }

        /// <summary>
        /// Uses reflection, so any module type with a public instance property named ViewModel gets
        /// the main view model's SelectedChild. It is only set while that property is null, so a
        /// cached module keeps the view model it was first given.
        /// </summary>
        private void setViewModel(ModuleBase module)
        {
            if (module == null)
                return;

            // Reflection
            var info = module.GetType().GetProperty("ViewModel");

            // Set the viewModel
            if (info != null)
            {
                var viewModel = info.GetValue(module);

                if (viewModel == null)
                {
                    info.SetValue(module, _viewModel.SelectedChild);
                }
            }
        }

        /// <summary>
        /// The module is detached from the panel before it is disposed, then taken out of the
        /// cache, so the next load of this name creates a new instance.
        /// </summary>
        private void disposeModule(string moduleName)
        {
            if (Module != null && Module.Name == moduleName)
            {
                Module = null;
            }

            if (_moduleCollection.Contains(moduleName))
            {
                var module = _moduleCollection[moduleName];
                _moduleCollection.Remove(module);
                module.Dispose();
            }
        }

        /// <summary>
        /// Removes the back handler, the list subscription and the two bindings. The DataBindings
        /// string indexer returns null when no binding exists for that property, so each removal is
        /// guarded.
        /// </summary>
        private void unbindModule()
        {
            labelBack.Click -= _module.BackHandler;
            _module.Buttons.ListChanged -= moduleButtons_ListChanged;

            Binding captionBinding = DataBindings["Caption"];

            Binding backButtonVisibleBinding = DataBindings["BackButtonVisible"];

            if (captionBinding != null)
            {
                DataBindings.Remove(captionBinding);
            }

            if (backButtonVisibleBinding != null)
            {
                DataBindings.Remove(backButtonVisibleBinding);
            }
        }

        /// <summary>
        /// Caption and back visibility follow the module through bindings; its buttons are rebuilt
        /// now, then kept current through ListChanged.
        /// </summary>
        private void bindModule()
        {
            DataBinder.SetBinding(this, "Caption", _module, "Caption");
            DataBinder.SetBinding(this, "BackButtonVisible", _module, "AllowBack");
            labelBack.Click += _module.BackHandler;

            initModuleButtons();
            _module.Buttons.ListChanged += moduleButtons_ListChanged;
        }

        /// <summary>
        /// Rebuilds all module buttons from scratch; used on bind and when the module's list raises
        /// Reset.
        /// </summary>
        private void initModuleButtons()
        {
            clearModuleButtons();
            addModuleButtons();
        }

        /// <summary>
        /// Removes every panel button that is not one of the fixed buttons, leaving only the fixed
        /// ones.
        /// </summary>
        private void clearModuleButtons()
        {
            var toRemove = windowsUIButtonPanel1.Buttons.Where(x => !_fixedButtons.Contains(x)).ToArray();
            windowsUIButtonPanel1.Buttons.RemoveRange(toRemove);
        }

        private void addModuleButtons()
        {
            foreach (var buttonInfo in _module.Buttons)
            {
                // Tag holds the ButtonInfo, which lets updateButton and the two panel handlers map
                // a panel button back to its entry.
                var moduleButton = new WindowsUIButton()
                {
                    Caption = buttonInfo.Caption,
                    UseCaption = false,
                    Image = buttonInfo.Image,
                    UseImage = true,
                    Style = ButtonStyle.PushButton,
                    Visible = buttonInfo.Visible,
                    Tag = buttonInfo
                };

                if (buttonInfo.ClickEventHandler != null)
                {
                    moduleButton.Click += buttonInfo.ClickEventHandler;
                }

                // Each button is inserted at the front, so module buttons sit before the fixed
                // ones and in reverse list order. For example, Buttons [A, B] gives the panel [B,
                // A, Idea Tank, user, help, notification, options].
                windowsUIButtonPanel1.Buttons.Insert(0, moduleButton);
            }
        }

        /// <summary>
        /// The panel button is found by matching its Tag against the entry, not by position, since
        /// module buttons are reversed and come before the fixed ones. For example, with Buttons
        /// [A, B], index 0 is A, which sits at panel position 1.
        /// </summary>
        private void updateButton(int index)
        {
            // Check index range
            if (index < 0 || index > _module.Buttons.Count - 1)
                return;

            var buttonInfo = _module.Buttons[index];
            var button = (WindowsUIButton)windowsUIButtonPanel1.Buttons.FirstOrDefault(x => x.Properties.Tag == buttonInfo);

            if (button == null)
                return;

            button.Caption = buttonInfo.Caption;
            button.Image = buttonInfo.Image;
            button.Visible = buttonInfo.Visible;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Only Reset and ItemChanged are handled; a Reset rebuilds all module buttons, and
        /// ItemChanged refreshes caption, image and visibility of the one button.
        /// </summary>
        private void moduleButtons_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                initModuleButtons();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                updateButton(e.NewIndex);
            }
        }

        /// <summary>
        /// Only a button whose Tag is a ButtonInfo with PeekFormContent supplies a control; fixed
        /// buttons have no such Tag, so the panel receives none for them.
        /// </summary>
        private void windowsUIButtonPanel1_QueryPeekFormContent(object sender, QueryPeekFormContentEventArgs e)
        {
            if (!(e.Button is WindowsUIButton wuib))
            {
                return;
            }

            var buttonInfo = wuib.Tag as ButtonInfo;

            if (buttonInfo == null)
            {
                return;
            }

            if (buttonInfo.PeekFormContent != null)
            {
                e.Control = buttonInfo.PeekFormContent;
            }
        }

        /// <summary>
        /// For a module button that has peek content, a click opens the peek form for that button.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, ButtonEventArgs e)
        {
            if (!(e.Button is WindowsUIButton wuib))
            {
                return;
            }

            var buttonInfo = wuib.Tag as ButtonInfo;

            if (buttonInfo == null)
            {
                return;
            }

            if (buttonInfo.PeekFormContent != null)
            {
                windowsUIButtonPanel1.ShowPeekForm(e.Button);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The hover color of the back label and of the panel buttons follows the theme color;
        /// pressed buttons use the same blend of the theme color with white for both background and
        /// text.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            labelBack.AppearanceHovered.ForeColor = theme.Color;

            windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = theme.Color;
            windowsUIButtonPanel1.AppearanceButton.Pressed.BackColor = windowsUIButtonPanel1.AppearanceButton.Pressed.ForeColor = ColorHelper.Blend(theme.Color, Color.White, 0.2);
        }
    }
}
