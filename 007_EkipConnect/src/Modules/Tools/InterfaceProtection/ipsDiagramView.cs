/*
 * Shows an interface-protection scheme as a locked diagram whose shapes display the current
 * thresholds and delays, next to a side panel that hosts one configurator at a time. The
 * constructor builds the designer layout, copies each shape's design-time key text into its Tag,
 * groups the shapes and styles the page, in that order, because later steps overwrite Content and
 * read the key back from Tag. Assigning ViewModel passes the sub-models to the configurators,
 * binds buttons and labels, and subscribes to change events that redraw the shape texts. Clicking
 * a grouped shape asks the view model for a configurator, and the view follows the
 * ConfiguratorType and EditorName bindings back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraDiagram;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Modules.Controls;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class ipsDiagramView : ipsChildView
    {
        /// <summary>
        /// Stays null until the ViewModel setter runs; every handler and binding in this view reads
        /// it, so none is wired before then.
        /// </summary>
        private ipsDiagramViewModel _viewModel;

        /// <summary>
        /// Each array groups shapes by the configurator they open: membership decides both the
        /// click routing in diagramControl1_SelectedShapeChanged and which shapes get the hover
        /// highlight.
        /// </summary>
        private DiagramShape[] _voltageShapes;
        private DiagramShape[] _frequencyShapes;
        private DiagramShape[] _voltageRestrainedShapes;
        private DiagramShape[] _contactShapes;
        private DiagramShape[] _otherShapes;

        private System.Drawing.Color voltageColor = System.Drawing.Color.FromArgb(0, 136, 204);
        private System.Drawing.Color frequencyColor = System.Drawing.Color.FromArgb(10, 174, 255);
        private System.Drawing.Color voltageRestrainedColor = System.Drawing.Color.FromArgb(27, 83, 128);
        private System.Drawing.Color contactColor = System.Drawing.Color.FromArgb(112, 207, 255);
        private System.Drawing.Color otherColor = System.Drawing.Color.FromArgb(165, 182, 185);

        /// <summary>
        /// The four configurators are created once in initChildViews and only moved in and out of
        /// panelControl1, so each keeps its view model and event handlers while hidden.
        /// </summary>
        private configVoltage _configVoltage;
        private configFrequency _configFrequency;
        private configVoltageRestrained _configVoltageRestrained;
        private configContacts _configContacts;

        /// <summary>
        /// Scale for the frequency thresholds: updateDiagram multiplies each stored value by it
        /// before printing Hz, so a stored 1.02 shows as 51.00 Hz.
        /// </summary>
        private double fn = 50;

        /// <summary>
        /// The init calls must keep this order: initShapeTags has to capture the design-time
        /// Content before initDiagram replaces some of it with display captions.
        /// </summary>
        public ipsDiagramView()
        {
            InitializeComponent();

            initChildViews();
            initShapeTags();
            initShapeArrays();
            initDiagram();
        }

        public ipsDiagramViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }

            set
            {
                // Each non-null assignment runs bindView again, which adds its event handlers and
                // bindings on top of any earlier ones.
                _viewModel = value;
                onSetViewModel();
            }
        }

        public configType ConfiguratorType
        {
            // Derived from whatever control currently sits first in panelControl1, not from a
            // stored field: an empty panel gives None and a control of any other type gives
            // Unknown.
            get
            {
                var ctrl = panelControl1.Controls.Count > 0 ? panelControl1.Controls[0] : null;
                if (ctrl == null)
                {
                    return configType.None;
                }
                else if (ctrl is configVoltage)
                {
                    return configType.Voltage;
                }
                else if (ctrl is configFrequency)
                {
                    return configType.Frequency;
                }
                else if (ctrl is configVoltageRestrained)
                {
                    return configType.VoltageRestrained;
                }
                else if (ctrl is configContacts)
                {
                    return configType.InputsOutputs;
                }

                return configType.Unknown;
            }

            set
            {
                // Reading the getter first skips reloading a configurator that is already shown;
                // Plant leaves the panel as it is, and None empties it.
                if (ConfiguratorType != value)
                {
                    switch (value)
                    {
                        case configType.Plant:
                            break;
                        case configType.None:
                            loadControl(null);
                            break;
                        case configType.Voltage:
                            loadControl(_configVoltage);
                            break;
                        case configType.Frequency:
                            loadControl(_configFrequency);
                            break;
                        case configType.VoltageRestrained:
                            loadControl(_configVoltageRestrained);
                            break;
                        case configType.InputsOutputs:
                            loadControl(_configContacts);
                            break;
                    }
                }
            }
        }

        public string EditorName
        {
            // Forwards to the hosted configurator's SingleEditorName; it is null when the panel is
            // empty or holds something that is not a configControl.
            get
            {
                return (panelControl1.Controls.Count > 0 ? panelControl1.Controls[0] as configControl : null)?.SingleEditorName;
            }
            set
            {
                var ctrl = panelControl1.Controls.Count > 0 ? panelControl1.Controls[0] as configControl : null;
                // With no configControl loaded the value is dropped, so the name only sticks after
                // ConfiguratorType has loaded a configurator.
                if (ctrl != null && ctrl.SingleEditorName != value)
                {
                    ctrl.SingleEditorName = value;
                }
            }
        }

        /// <summary>
        /// Each access searches the panel's buttons by Tag; First throws InvalidOperationException
        /// if no button carries that tag, so the tags in the resources must match these strings.
        /// </summary>
        private WindowsUIButton btnEnable => windowsUIButtonPanel1.Buttons.OfType<WindowsUIButton>().First(x => (string)x.Tag == "btnTagEnable");
        private WindowsUIButton btnDisable => windowsUIButtonPanel1.Buttons.OfType<WindowsUIButton>().First(x => (string)x.Tag == "btnTagDisable");
        private WindowsUIButton btnTransfer => windowsUIButtonPanel1.Buttons.OfType<WindowsUIButton>().First(x => (string)x.Tag == "btnTagTransfer");

        /// <summary>
        /// Bound in bindView to the negation of the view model's Enabled, while DisableVisible gets
        /// Enabled as is, so only one of the two buttons shows at a time.
        /// </summary>
        public bool EnableVisible
        {
            get { return btnEnable.Visible; }
            set { btnEnable.Visible = value; }
        }

        public bool DisableVisible
        {
            get { return btnDisable.Visible; }
            set { btnDisable.Visible = value; }
        }

        public bool TransferEnabled
        {
            get { return btnTransfer.Enabled; }
            set { btnTransfer.Enabled = value; }
        }

        private void initChildViews()
        {
            // ShowSingleEditor is set on every configurator so that each one shows the single
            // editor named through EditorName.
            _configVoltage = new configVoltage
            {
                ShowSingleEditor = true
            };

            _configFrequency = new configFrequency
            {
                ShowSingleEditor = true
            };

            _configVoltageRestrained = new configVoltageRestrained
            {
                ShowSingleEditor = true
            };

            _configContacts = new configContacts
            {
                ShowSingleEditor = true
            };
        }

        private void initShapeTags()
        {
            // Runs once, before initDiagram and updateDiagram overwrite Content, so each Tag keeps
            // the design-time key such as "Threshold59S1" that the click handler later passes to
            // the view model.
            foreach (var shape in diagramControl1.Shapes)
            {
                shape.Tag = shape.Content;
            }
        }

        private void initShapeArrays()
        {
            // The names match the Content strings the designer gave each shape, which
            // initShapeTags has just copied into Tag.
            _voltageShapes = new DiagramShape[]
            {
                diagramControl1.Shapes["Threshold59S1"],
                diagramControl1.Shapes["Threshold27S2"],
                diagramControl1.Shapes["Threshold59S2"],
                diagramControl1.Shapes["Threshold27S1"],
                diagramControl1.Shapes["Time59S1"],
                diagramControl1.Shapes["Time27S2"],
                diagramControl1.Shapes["Time59S2"],
                diagramControl1.Shapes["Time27S1"]
            };

            _frequencyShapes = new DiagramShape[]
            {
                diagramControl1.Shapes["Threshold81ltS2"],
                diagramControl1.Shapes["Threshold81gtS2"],
                diagramControl1.Shapes["Threshold81ltS1"],
                diagramControl1.Shapes["Threshold81gtS1"],
                diagramControl1.Shapes["Time81ltS2"],
                diagramControl1.Shapes["Time81gtS2"],
                diagramControl1.Shapes["Time81S1"]
            };

            _voltageRestrainedShapes = new DiagramShape[]
            {
                diagramControl1.Shapes["Threshold59V0"],
                diagramControl1.Shapes["Threshold59Vi"],
                diagramControl1.Shapes["Threshold27Vd"],
                diagramControl1.Shapes["ResetTime59V0"],
                diagramControl1.Shapes["Time59V0"],
                diagramControl1.Shapes["ResetTime81V"]
            };

            _contactShapes = new DiagramShape[]
            {
                diagramControl1.Shapes["LocalCommand"],
                diagramControl1.Shapes["RemoteDisconnection"],
                diagramControl1.Shapes["UndervoltageRelease"]
            };

            // Logic gates, the measurement source and the trip output: these shapes are in a group
            // so they stay out of the click routing and the hover highlight.
            _otherShapes = new DiagramShape[]
            {
                diagramControl1.Shapes["OR81V"],
                diagramControl1.Shapes["OR81S1"],
                diagramControl1.Shapes["AND81S1"],
                diagramControl1.Shapes["VoltageMeasures"],
                diagramControl1.Shapes["ORfinal"],
                diagramControl1.Shapes["IPSTrip"]
            };
        }

        private void initDiagram()
        {
            // Detaching the style controller that the designer set leaves the colours below to the
            // diagram itself.
            diagramControl1.StyleController = null;
            // The page takes the skin's face (white on Light) under the lines in the skin fore colour.
            diagramControl1.BackColor = ThemeManager.Theme.SkinBackColor2;

            // Every shape and connector is locked against moving, resizing and editing, so the
            // diagram stays a fixed picture and only raises selection and hover events.
            foreach (var shape in diagramControl1.Shapes)
            {
                shape.Appearance.BackColor = ThemeManager.Theme.SkinBackColor2;
                shape.Appearance.ForeColor = ThemeManager.Theme.SkinForeColor;
                shape.Appearance.BorderColor = ThemeManager.Theme.SkinForeColor;
                shape.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
                shape.CanRotate = shape.CanSelect = shape.CanResize = shape.CanMove = shape.CanEdit = false;
            }

            foreach (var connector in diagramControl1.Connectors)
            {
                connector.Appearance.BorderColor = ThemeManager.Theme.SkinForeColor;
                connector.CanDragBeginPoint = connector.CanDragEndPoint =
                    connector.CanDelete = connector.CanChangeRoute = false;
                connector.CanSelect = connector.CanMove = connector.CanEdit = false;
            }

            // Only the fixed captions are set here; the threshold and time shapes keep whatever
            // updateDiagram last wrote, so re-running this on a theme change does not lose their
            // values.
            diagramControl1.Shapes["OR81V"].Content = "OR";
            diagramControl1.Shapes["OR81S1"].Content = "OR";
            diagramControl1.Shapes["AND81S1"].Content = "AND";
            diagramControl1.Shapes["VoltageMeasures"].Content = SharedLocals.VoltageMeasures;
            diagramControl1.Shapes["ORfinal"].Content = "OR";
            diagramControl1.Shapes["IPSTrip"].Content = InterfaceProtectionLocals.TripIPS;
            // The 81V shape is a frame around the residual and sequence voltage group, so it takes
            // the group colours and centred text instead of the plain shape colours set above.
            diagramControl1.Shapes["81V"].Content = InterfaceProtectionLocals._81VVoltageRestrained;
            diagramControl1.Shapes["81V"].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            diagramControl1.Shapes["81V"].Appearance.BackColor = ThemeManager.Theme.SkinBackColor;
            diagramControl1.Shapes["81V"].Appearance.BorderColor = ThemeManager.Theme.SkinBorderColor;
            diagramControl1.Shapes["81V"].Appearance.ForeColor = ThemeManager.Theme.SkinForeColor;
        }

        private Color getShapeColor(DiagramShape shape)
        {
            if (_voltageShapes.Contains(shape)) return voltageColor;
            if (_frequencyShapes.Contains(shape)) return frequencyColor;
            if (_voltageRestrainedShapes.Contains(shape)) return voltageRestrainedColor;
            if (_contactShapes.Contains(shape)) return contactColor;
            if (_otherShapes.Contains(shape)) return otherColor;
            return Color.White;
        }

        private void onSetViewModel()
        {
            // A null view model is ignored: the previous bindings and handlers stay in place and
            // nothing is cleared.
            if (_viewModel == null)
            {
                return;
            }

            // Child view models are set before binding, so a configurator loaded by the
            // ConfiguratorType binding already has its data.
            setChildViewModels();
            bindView();
        }

        private void setChildViewModels()
        {
            _configVoltage.ViewModel = _viewModel.Voltage;
            _configFrequency.ViewModel = _viewModel.Frequency;
            _configVoltageRestrained.ViewModel = _viewModel.VoltageRestrained;
            _configContacts.ViewModel = _viewModel.Contacts;
        }

        private void bindView()
        {
            // Gives the layout control its own binding context, so the bindings below on its child
            // controls do not share currency with the parent form.
            layoutControl1.UseLocalBindingContext = true;

            DataBinder.SetBinding(this, nameof(EnableVisible), _viewModel, nameof(_viewModel.Enabled), BindingType.OneWay, x => { return !(bool)x; }, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(DisableVisible), _viewModel, nameof(_viewModel.Enabled), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // Transfer is enabled only while the view model offers a candidate protector, that is,
            // whenever CandidateInterfaceProtector is not null.
            DataBinder.SetBinding(this, nameof(TransferEnabled), _viewModel, nameof(_viewModel.CandidateInterfaceProtector), BindingType.OneWay, x => { return x != null; }, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblStatus, nameof(lblStatus.Text), _viewModel, nameof(_viewModel.Enabled), BindingType.OneWay, x => { return (bool)x ? SharedLocals.Enabled : SharedLocals.Disabled; }, null, DataSourceUpdateMode.OnPropertyChanged);
            // The status label is green with the Enabled text when protection is on and orange
            // with the Disabled text when it is off.
            DataBinder.SetBinding(lblStatus, nameof(lblStatus.BackColor), _viewModel, nameof(_viewModel.Enabled), BindingType.OneWay, x => { return (bool)x ? Theme.FunctionalGreen : Theme.FunctionalOrange; }, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(ConfiguratorType), _viewModel, nameof(_viewModel.ConfiguratorType), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // Shows or hides the whole configurator column; the designer starts it at Never, so it
            // appears only once ConfiguratorVisible is true.
            DataBinder.SetBinding(layoutGroupConfigurator, nameof(layoutGroupConfigurator.Visibility), _viewModel, nameof(_viewModel.ConfiguratorVisible), BindingType.OneWay, x => { return LayoutVisibilityConvertor.FromBoolean((bool)x); }, x => { return LayoutVisibilityConvertor.ToBoolean((LayoutVisibility)x); }, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblDescription, nameof(lblDescription.Text), _viewModel, nameof(_viewModel.InterfaceProtectionDescription), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(EditorName), _viewModel, nameof(_viewModel.EditorName), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Drawn once now so the shapes show values before the first change event arrives.
            updateDiagram();

            // Any property change on any of the four sub-models redraws every shape text, not only
            // the shapes of that group.
            _viewModel.Voltage.PropertyChanged += (s, e) => updateDiagram();
            _viewModel.Frequency.PropertyChanged += (s, e) => updateDiagram();
            _viewModel.VoltageRestrained.PropertyChanged += (s, e) => updateDiagram();
            _viewModel.Contacts.PropertyChanged += (s, e) => updateDiagram();

            lblStartOver.Click += (s, e) => _viewModel.NavigateTo("Selection");
            // Buttons are told apart only by their Tag strings, which must match the ones set in
            // the resources; a tag not listed here does nothing.
            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                var btn = e.Button as WindowsUIButton;
                if ((string)btn.Tag == "btnTagEnable")
                {
                    _viewModel.EnableInterfaceProtection();
                }
                if ((string)btn.Tag == "btnTagDisable")
                {
                    _viewModel.DisableInterfaceProtection();
                }
                if ((string)btn.Tag == "btnTagRestoreDefault")
                {
                    _viewModel.RestoreDefaults();
                }
                if ((string)btn.Tag == "btnTagSave")
                {
                    _viewModel.SaveProject();
                }
                if ((string)btn.Tag == "btnTagTransfer")
                {
                    _viewModel.Transfer();
                }
                if ((string)btn.Tag == "btnTagReport")
                {
                    _viewModel.ShowReport();
                }
            };
            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                var btn = e.Button as WindowsUIButton;
                if ((string)btn.Tag == "btnTagTileView")
                {
                    _viewModel.NavigateTo("Tiles");
                }
            };

            // The close button of whichever configurator is shown goes back through the view
            // model, which then changes the bindings that hide the column.
            _configVoltage.CloseClick += (s, e) => _viewModel.HideConfigurator();
            _configFrequency.CloseClick += (s, e) => _viewModel.HideConfigurator();
            _configVoltageRestrained.CloseClick += (s, e) => _viewModel.HideConfigurator();
            _configContacts.CloseClick += (s, e) => _viewModel.HideConfigurator();

            diagramControl1.SelectedShapeChanged += diagramControl1_SelectedShapeChanged;
            diagramControl1.ShapeMouseEnter += diagramControl1_ShapeMouseEnter;
            diagramControl1.ShapeMouseLeave += diagramControl1_ShapeMouseLeave;

            // A new protection object changes both bound properties and all shape values, so both
            // are refreshed; a new candidate only affects bindings such as TransferEnabled.
            _viewModel.InterfaceProtectionChanged += (s, e) =>
            {
                DataBinder.UpdateBindings(this);
                updateDiagram();
            };
            _viewModel.CandidateInterfaceProtectorChanged += (s, e) =>
            {
                DataBinder.UpdateBindings(this);
            };
        }

        private void loadControl(Control ctrl)
        {
            // Clear only detaches the configurator, it does not dispose it, so the same instance
            // can be loaded again later.
            panelControl1.Controls.Clear();
            if (ctrl != null)
            {
                // Fill docking makes the configurator take the whole fixed-width panel.
                ctrl.Dock = DockStyle.Fill;
                panelControl1.Controls.Add(ctrl);
            }
        }

        private void updateDiagram()
        {
            // Every value is formatted with F2 under the current culture, so a stored 1.1 shows as
            // 1.10 and the decimal separator follows the user's locale.
            diagramControl1.Shapes["Threshold59V0"].Content = $"{InterfaceProtectionLocals.ResidualOvervoltage59V0}{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold59V0:F2} Urn";
            diagramControl1.Shapes["Threshold59Vi"].Content = $"{InterfaceProtectionLocals.NegSeqOvervoltage59Vi}{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold59Vi:F2} Un";
            diagramControl1.Shapes["Threshold27Vd"].Content = $"{InterfaceProtectionLocals.NPosSeqUndervoltage27Vd}{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold27Vd:F2} Un";
            diagramControl1.Shapes["ResetTime59V0"].Content = $"T = {_viewModel.InterfaceProtection.ResetTime59V0:F2} s";
            diagramControl1.Shapes["Time59V0"].Content = $"T = {_viewModel.InterfaceProtection.Time59V0:F2} s";
            diagramControl1.Shapes["ResetTime81V"].Content = $"T = {_viewModel.InterfaceProtection.ResetTime81V:F2} s";

            // Each threshold shape prints its stage name and value on two lines, for example
            // "59.S1" over "1.10 Un"; time shapes print "T = 0.10 s".
            diagramControl1.Shapes["Threshold59S1"].Content = $"59.S1{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold59S1:F2} Un";
            diagramControl1.Shapes["Threshold27S2"].Content = $"27.S2{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold27S2:F2} Un";
            diagramControl1.Shapes["Threshold59S2"].Content = $"59.S2{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold59S2:F2} Un";
            diagramControl1.Shapes["Threshold27S1"].Content = $"27.S1{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold27S1:F2} Un";
            diagramControl1.Shapes["Time59S1"].Content = $"T = {_viewModel.InterfaceProtection.Time59S1:F2} s";
            diagramControl1.Shapes["Time27S2"].Content = $"T = {_viewModel.InterfaceProtection.Time27S2:F2} s";
            diagramControl1.Shapes["Time59S2"].Content = $"T = {_viewModel.InterfaceProtection.Time59S2:F2} s";
            diagramControl1.Shapes["Time27S1"].Content = $"T = {_viewModel.InterfaceProtection.Time27S1:F2} s";

            // Frequency thresholds are the only values scaled by fn before display: 0.95 × 50
            // prints as 47.50 Hz.
            diagramControl1.Shapes["Threshold81ltS2"].Content = $"81<.S2{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold81ltS2 * fn:F2} Hz";
            diagramControl1.Shapes["Threshold81gtS2"].Content = $"81>.S2{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold81gtS2 * fn:F2} Hz";
            diagramControl1.Shapes["Threshold81ltS1"].Content = $"81<.S1{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold81ltS1 * fn:F2} Hz";
            diagramControl1.Shapes["Threshold81gtS1"].Content = $"81>.S1{Environment.NewLine}{_viewModel.InterfaceProtection.Threshold81gtS1 * fn:F2} Hz";
            diagramControl1.Shapes["Time81ltS2"].Content = $"T = {_viewModel.InterfaceProtection.Time81ltS2:F2} s";
            diagramControl1.Shapes["Time81gtS2"].Content = $"T = {_viewModel.InterfaceProtection.Time81gtS2:F2} s";
            diagramControl1.Shapes["Time81S1"].Content = $"T = {_viewModel.InterfaceProtection.Time81ltS1:F2} s";

            // Contact shapes print a localized caption over the name of the input or output that
            // the protection uses.
            diagramControl1.Shapes["LocalCommand"].Content = $"{InterfaceProtectionLocals.LocalCommand}{Environment.NewLine}{_viewModel.InterfaceProtection.LocalCommandInputName}";
            diagramControl1.Shapes["RemoteDisconnection"].Content = $"{InterfaceProtectionLocals.RemoteDisconnection}{Environment.NewLine}{_viewModel.InterfaceProtection.RemoteDisconnectionInputName}";
            diagramControl1.Shapes["UndervoltageRelease"].Content = $"{InterfaceProtectionLocals.UndervoltageRelease}{Environment.NewLine}{_viewModel.InterfaceProtection.UndervoltageReleaseOutputName}";
        }

        private void diagramControl1_SelectedShapeChanged(object sender, EventArgs e)
        {
            // The sender is treated as the selected shape; the Tag captured at startup, not the
            // current Content, tells the view model which editor to open.
            var shape = sender as DiagramShape;
            if (_voltageShapes.Contains(shape))
            {
                _viewModel.ShowVoltageConfigurator((string)shape.Tag);
            }
            if (_frequencyShapes.Contains(shape))
            {
                _viewModel.ShowFrequencyConfigurator((string)shape.Tag);
            }
            if (_voltageRestrainedShapes.Contains(shape))
            {
                _viewModel.ShowVoltageRestrainedConfigurator((string)shape.Tag);
            }
            if (_contactShapes.Contains(shape))
            {
                _viewModel.ShowContactConfigurator((string)shape.Tag);
            }
        }

        private void diagramControl1_ShapeMouseLeave(object sender, EventArgs e)
        {
            // Restores the plain background from initDiagram, and only for the four editable
            // groups, so gates and labels never change colour.
            var shape = sender as DiagramShape;
            if (_voltageShapes.Contains(shape) ||
                _frequencyShapes.Contains(shape) ||
                _voltageRestrainedShapes.Contains(shape) ||
                _contactShapes.Contains(shape))
            {
                shape.Appearance.BackColor = ThemeManager.Theme.SkinBackColor2;
            }
        }

        private void diagramControl1_ShapeMouseEnter(object sender, EventArgs e)
        {
            // The light grey marks the shapes that open a configurator when clicked.
            var shape = sender as DiagramShape;
            if (_voltageShapes.Contains(shape) ||
                _frequencyShapes.Contains(shape) ||
                _voltageRestrainedShapes.Contains(shape) ||
                _contactShapes.Contains(shape))
            {
                shape.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The two white panels take the theme's face colour, while the configurator column
            // keeps the slightly different base colour so it stands apart.
            layoutControlGroup2.AppearanceGroup.BackColor =
                theme.SkinBackColor2;
            layoutControlGroup6.AppearanceGroup.BackColor =
                theme.SkinBackColor2;
            layoutGroupConfigurator.AppearanceGroup.BackColor =
                theme.SkinBackColor;
            // The description's grey is too dark to read on the Dark background's grey page: there it is lightened.
            lblDescription.Appearance.ForeColor = theme.Readable(Color.Gray);
            // The diagram's page and shapes take the theme's colours again.
            initDiagram();
            // The button panels get their colours from the shared helper, which replaces the white
            // set by the designer.
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme);
            ThemeHelper.ApplyTheme(windowsUIButtonPanel2, theme);
        }

        #region Component Designer generated code

        /// <summary>
        /// Container the designer uses for components; Dispose releases it along with the controls
        /// it tracks.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfigurator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Holds the diagram items; at design time each shape's Content is its key string, which
        /// later code relies on through Tag.
        /// </summary>
        private EkipConnect.Modules.Controls.DiagramControlExtended diagramControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraDiagram.DiagramShape diagramShape1;
        private DevExpress.XtraDiagram.DiagramShape diagramShape2;
        private DevExpress.XtraDiagram.DiagramShape diagramShape3;
        private DevExpress.XtraDiagram.DiagramShape diagramShape4;
        private DevExpress.XtraDiagram.DiagramShape diagramShape5;
        private DevExpress.XtraDiagram.DiagramShape diagramShape6;
        private DevExpress.XtraDiagram.DiagramShape diagramShape7;
        private DevExpress.XtraDiagram.DiagramShape diagramShape8;
        private DevExpress.XtraDiagram.DiagramShape diagramShape9;
        private DevExpress.XtraDiagram.DiagramShape diagramShape10;
        private DevExpress.XtraDiagram.DiagramShape diagramShape11;
        private DevExpress.XtraDiagram.DiagramShape diagramShape12;
        private DevExpress.XtraDiagram.DiagramShape diagramShape13;
        private DevExpress.XtraDiagram.DiagramShape diagramShape14;
        private DevExpress.XtraDiagram.DiagramShape diagramShape15;
        private DevExpress.XtraDiagram.DiagramShape diagramShape16;
        private DevExpress.XtraDiagram.DiagramShape diagramShape17;
        private DevExpress.XtraDiagram.DiagramShape diagramShape18;
        private DevExpress.XtraDiagram.DiagramShape diagramShape19;
        private DevExpress.XtraDiagram.DiagramShape diagramShape20;
        private DevExpress.XtraDiagram.DiagramShape diagramShape21;
        private DevExpress.XtraDiagram.DiagramShape diagramShape22;
        private DevExpress.XtraDiagram.DiagramShape diagramShape23;
        private DevExpress.XtraDiagram.DiagramShape diagramShape24;
        private DevExpress.XtraDiagram.DiagramShape diagramShape25;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector1;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector2;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector3;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector4;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector5;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector6;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector7;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector8;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector9;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector10;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector11;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector12;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector13;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector14;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector15;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector16;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector17;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector18;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector19;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector20;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector21;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector22;
        private DevExpress.XtraDiagram.DiagramShape diagramShape26;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector23;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector24;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector25;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector26;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector27;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector28;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector29;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector30;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector31;
        private DevExpress.XtraDiagram.DiagramShape diagramShape27;
        private DevExpress.XtraDiagram.DiagramShape diagramShape28;
        private DevExpress.XtraDiagram.DiagramShape diagramShape29;
        private DevExpress.XtraDiagram.DiagramShape diagramShape30;
        private DevExpress.XtraDiagram.DiagramShape diagramShape31;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector32;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector33;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector34;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector35;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector36;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector37;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector38;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector39;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector40;
        private DevExpress.XtraDiagram.DiagramConnector diagramConnector41;
        /// <summary>
        /// Its six buttons take their text, image, style and tag from the resources; the code finds
        /// them by Tag alone.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraEditors.LabelControl lblStartOver;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout as a table: a 172-pixel header holding the title, status, description
        /// and button rows, a 20-pixel gap, and a stretching area holding the diagram (fixed page
        /// size 1009 by 664) beside the hidden, 397-pixel-wide configurator panel, then wires
        /// forty-one connectors between the shapes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ipsDiagramView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            diagramControl1 = new EkipConnect.Modules.Controls.DiagramControlExtended();
            diagramShape1 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape2 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape3 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape4 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape5 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape6 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape7 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape8 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape9 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape10 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape11 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape12 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape13 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape14 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape15 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape16 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape17 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape18 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape19 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape20 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape21 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape22 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape23 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape24 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape25 = new DevExpress.XtraDiagram.DiagramShape();
            diagramConnector1 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector2 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector3 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector4 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector5 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector6 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector7 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector8 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector9 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector10 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector11 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector12 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector13 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector14 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector15 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector16 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector17 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector18 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector19 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector20 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector21 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector22 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramShape26 = new DevExpress.XtraDiagram.DiagramShape();
            diagramConnector23 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector24 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector25 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector26 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector27 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector28 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector29 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector30 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector31 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramShape27 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape28 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape29 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape30 = new DevExpress.XtraDiagram.DiagramShape();
            diagramShape31 = new DevExpress.XtraDiagram.DiagramShape();
            diagramConnector32 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector33 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector34 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector35 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector36 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector37 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector38 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector39 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector40 = new DevExpress.XtraDiagram.DiagramConnector();
            diagramConnector41 = new DevExpress.XtraDiagram.DiagramConnector();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            lblStartOver = new DevExpress.XtraEditors.LabelControl();
            lblTitle = new DevExpress.XtraEditors.LabelControl();
            lblStatus = new DevExpress.XtraEditors.LabelControl();
            lblDescription = new DevExpress.XtraEditors.LabelControl();
            windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupConfigurator = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)diagramControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupConfigurator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(diagramControl1);
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(windowsUIButtonPanel1);
            layoutControl1.Controls.Add(lblStartOver);
            layoutControl1.Controls.Add(lblTitle);
            layoutControl1.Controls.Add(lblStatus);
            layoutControl1.Controls.Add(lblDescription);
            layoutControl1.Controls.Add(windowsUIButtonPanel2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(506, 485, 684, 555);
            layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            layoutControl1.Root = layoutControlGroup1;
            // 
            // diagramControl1
            // 
            resources.ApplyResources(diagramControl1, "diagramControl1");
            diagramControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            diagramControl1.Items.AddRange(new DevExpress.XtraDiagram.DiagramItem[] {
                diagramShape1,
                diagramShape2,
                diagramShape3,
                diagramShape4,
                diagramShape5,
                diagramShape6,
                diagramShape7,
                diagramShape8,
                diagramShape9,
                diagramShape10,
                diagramShape11,
                diagramShape12,
                diagramShape13,
                diagramShape14,
                diagramShape15,
                diagramShape16,
                diagramShape17,
                diagramShape18,
                diagramShape19,
                diagramShape20,
                diagramShape21,
                diagramShape22,
                diagramShape23,
                diagramShape24,
                diagramShape25,
                diagramConnector1,
                diagramConnector2,
                diagramConnector3,
                diagramConnector4,
                diagramConnector5,
                diagramConnector6,
                diagramConnector7,
                diagramConnector8,
                diagramConnector9,
                diagramConnector10,
                diagramConnector11,
                diagramConnector12,
                diagramConnector13,
                diagramConnector14,
                diagramConnector15,
                diagramConnector16,
                diagramConnector17,
                diagramConnector18,
                diagramConnector19,
                diagramConnector20,
                diagramConnector21,
                diagramConnector22,
                diagramShape26,
                diagramConnector23,
                diagramConnector24,
                diagramConnector25,
                diagramConnector26,
                diagramConnector27,
                diagramConnector28,
                diagramConnector29,
                diagramConnector30,
                diagramConnector31,
                diagramShape27,
                diagramShape28,
                diagramShape29,
                diagramShape30,
                diagramShape31,
                diagramConnector32,
                diagramConnector33,
                diagramConnector34,
                diagramConnector35,
                diagramConnector36,
                diagramConnector37,
                diagramConnector38,
                diagramConnector39,
                diagramConnector40,
                diagramConnector41});
            diagramControl1.Name = "diagramControl1";
            diagramControl1.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
                "BasicShapes",
                "BasicFlowchartShapes"});
            diagramControl1.OptionsView.CanvasSizeMode = DevExpress.Diagram.Core.CanvasSizeMode.Fill;
            diagramControl1.OptionsView.PageSize = new System.Drawing.SizeF(1009F, 664F);
            diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            diagramControl1.OptionsView.ScrollMargin = new System.Windows.Forms.Padding(int.MaxValue);
            diagramControl1.OptionsView.ShowGrid = false;
            diagramControl1.OptionsView.ShowPageBreaks = false;
            diagramControl1.OptionsView.ShowRulers = false;
            diagramControl1.StyleController = layoutControl1;
            // 
            // diagramShape1
            // 
            diagramShape1.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            diagramShape1.Appearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            diagramShape1.Appearance.ForeColor = System.Drawing.Color.FromArgb(36, 36, 36);
            diagramShape1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            diagramShape1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            diagramShape1.Content = "81V";
            diagramShape1.Position = new DevExpress.Utils.PointFloat(24F, 130F);
            resources.ApplyResources(diagramShape1, "diagramShape1");
            diagramShape1.ThemeStyleId = DevExpress.Diagram.Core.DiagramShapeStyleId.Variant2;
            // 
            // diagramShape2
            // 
            diagramShape2.Content = "Threshold59S1";
            diagramShape2.Position = new DevExpress.Utils.PointFloat(395F, 84F);
            resources.ApplyResources(diagramShape2, "diagramShape2");
            // 
            // diagramShape3
            // 
            diagramShape3.Content = "Threshold27S2";
            diagramShape3.Position = new DevExpress.Utils.PointFloat(395F, 144F);
            resources.ApplyResources(diagramShape3, "diagramShape3");
            // 
            // diagramShape4
            // 
            diagramShape4.Content = "Threshold59S2";
            diagramShape4.Position = new DevExpress.Utils.PointFloat(395F, 204F);
            resources.ApplyResources(diagramShape4, "diagramShape4");
            // 
            // diagramShape5
            // 
            diagramShape5.Content = "Threshold27S1";
            diagramShape5.Position = new DevExpress.Utils.PointFloat(395F, 264F);
            resources.ApplyResources(diagramShape5, "diagramShape5");
            // 
            // diagramShape6
            // 
            diagramShape6.Content = "Threshold81ltS2";
            diagramShape6.Position = new DevExpress.Utils.PointFloat(395F, 324F);
            resources.ApplyResources(diagramShape6, "diagramShape6");
            // 
            // diagramShape7
            // 
            diagramShape7.Content = "Threshold81gtS2";
            diagramShape7.Position = new DevExpress.Utils.PointFloat(395F, 384F);
            resources.ApplyResources(diagramShape7, "diagramShape7");
            // 
            // diagramShape8
            // 
            diagramShape8.Content = "Threshold81ltS1";
            diagramShape8.Position = new DevExpress.Utils.PointFloat(395F, 444F);
            resources.ApplyResources(diagramShape8, "diagramShape8");
            // 
            // diagramShape9
            // 
            diagramShape9.Content = "Threshold81gtS1";
            diagramShape9.Position = new DevExpress.Utils.PointFloat(395F, 504F);
            resources.ApplyResources(diagramShape9, "diagramShape9");
            // 
            // diagramShape10
            // 
            diagramShape10.Content = "Time59S1";
            diagramShape10.Position = new DevExpress.Utils.PointFloat(555F, 84F);
            resources.ApplyResources(diagramShape10, "diagramShape10");
            // 
            // diagramShape11
            // 
            diagramShape11.Content = "Time27S2";
            diagramShape11.Position = new DevExpress.Utils.PointFloat(555F, 144F);
            resources.ApplyResources(diagramShape11, "diagramShape11");
            // 
            // diagramShape12
            // 
            diagramShape12.Content = "Time59S2";
            diagramShape12.Position = new DevExpress.Utils.PointFloat(555F, 204F);
            resources.ApplyResources(diagramShape12, "diagramShape12");
            // 
            // diagramShape13
            // 
            diagramShape13.Content = "Time27S1";
            diagramShape13.Position = new DevExpress.Utils.PointFloat(555F, 264F);
            resources.ApplyResources(diagramShape13, "diagramShape13");
            // 
            // diagramShape14
            // 
            diagramShape14.Content = "Time81ltS2";
            diagramShape14.Position = new DevExpress.Utils.PointFloat(555F, 324F);
            resources.ApplyResources(diagramShape14, "diagramShape14");
            // 
            // diagramShape15
            // 
            diagramShape15.Content = "Time81gtS2";
            diagramShape15.Position = new DevExpress.Utils.PointFloat(555F, 384F);
            resources.ApplyResources(diagramShape15, "diagramShape15");
            // 
            // diagramShape16
            // 
            diagramShape16.Content = "Time59V0";
            diagramShape16.Position = new DevExpress.Utils.PointFloat(555F, 24F);
            resources.ApplyResources(diagramShape16, "diagramShape16");
            // 
            // diagramShape17
            // 
            diagramShape17.Content = "ResetTime81V";
            diagramShape17.Position = new DevExpress.Utils.PointFloat(420F, 564F);
            resources.ApplyResources(diagramShape17, "diagramShape17");
            // 
            // diagramShape18
            // 
            diagramShape18.Content = "Time81S1";
            diagramShape18.Position = new DevExpress.Utils.PointFloat(711F, 504F);
            resources.ApplyResources(diagramShape18, "diagramShape18");
            // 
            // diagramShape19
            // 
            diagramShape19.Content = "OR81S1";
            diagramShape19.Position = new DevExpress.Utils.PointFloat(555F, 444F);
            resources.ApplyResources(diagramShape19, "diagramShape19");
            // 
            // diagramShape20
            // 
            diagramShape20.Content = "AND81S1";
            diagramShape20.Position = new DevExpress.Utils.PointFloat(635F, 444F);
            resources.ApplyResources(diagramShape20, "diagramShape20");
            // 
            // diagramShape21
            // 
            diagramShape21.Content = "ORfinal";
            diagramShape21.Position = new DevExpress.Utils.PointFloat(825F, 24F);
            resources.ApplyResources(diagramShape21, "diagramShape21");
            // 
            // diagramShape22
            // 
            diagramShape22.Content = "RemoteDisconnection";
            diagramShape22.Position = new DevExpress.Utils.PointFloat(73F, 600F);
            resources.ApplyResources(diagramShape22, "diagramShape22");
            // 
            // diagramShape23
            // 
            diagramShape23.Content = "LocalCommand";
            diagramShape23.Position = new DevExpress.Utils.PointFloat(73F, 444F);
            resources.ApplyResources(diagramShape23, "diagramShape23");
            // 
            // diagramShape24
            // 
            diagramShape24.Content = "UndervoltageRelease";
            diagramShape24.Position = new DevExpress.Utils.PointFloat(915F, 84F);
            resources.ApplyResources(diagramShape24, "diagramShape24");
            // 
            // diagramShape25
            // 
            diagramShape25.Content = "IPSTrip";
            diagramShape25.Position = new DevExpress.Utils.PointFloat(915F, 239F);
            resources.ApplyResources(diagramShape25, "diagramShape25");
            // 
            // diagramConnector1
            // 
            diagramConnector1.Appearance.ContentBackground = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            diagramConnector1.BeginItem = diagramShape2;
            diagramConnector1.BeginItemPointIndex = 1;
            diagramConnector1.BeginPoint = new DevExpress.Utils.PointFloat(480F, 100F);
            diagramConnector1.EndItem = diagramShape10;
            diagramConnector1.EndItemPointIndex = 3;
            diagramConnector1.EndPoint = new DevExpress.Utils.PointFloat(520F, 100F);
            diagramConnector1.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector2
            // 
            diagramConnector2.Appearance.ContentBackground = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            diagramConnector2.BeginItem = diagramShape3;
            diagramConnector2.BeginItemPointIndex = 1;
            diagramConnector2.BeginPoint = new DevExpress.Utils.PointFloat(480F, 160F);
            diagramConnector2.EndItem = diagramShape11;
            diagramConnector2.EndItemPointIndex = 3;
            diagramConnector2.EndPoint = new DevExpress.Utils.PointFloat(520F, 160F);
            diagramConnector2.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector3
            // 
            diagramConnector3.Appearance.ContentBackground = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            diagramConnector3.BeginItem = diagramShape4;
            diagramConnector3.BeginItemPointIndex = 1;
            diagramConnector3.BeginPoint = new DevExpress.Utils.PointFloat(480F, 220F);
            diagramConnector3.EndItem = diagramShape12;
            diagramConnector3.EndItemPointIndex = 3;
            diagramConnector3.EndPoint = new DevExpress.Utils.PointFloat(520F, 220F);
            diagramConnector3.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector4
            // 
            diagramConnector4.Appearance.ContentBackground = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            diagramConnector4.BeginItem = diagramShape5;
            diagramConnector4.BeginItemPointIndex = 1;
            diagramConnector4.BeginPoint = new DevExpress.Utils.PointFloat(480F, 280F);
            diagramConnector4.EndItem = diagramShape13;
            diagramConnector4.EndItemPointIndex = 3;
            diagramConnector4.EndPoint = new DevExpress.Utils.PointFloat(520F, 280F);
            diagramConnector4.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector5
            // 
            diagramConnector5.Appearance.ContentBackground = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            diagramConnector5.BeginItem = diagramShape6;
            diagramConnector5.BeginItemPointIndex = 1;
            diagramConnector5.BeginPoint = new DevExpress.Utils.PointFloat(480F, 340F);
            diagramConnector5.EndItem = diagramShape14;
            diagramConnector5.EndItemPointIndex = 3;
            diagramConnector5.EndPoint = new DevExpress.Utils.PointFloat(520F, 340F);
            diagramConnector5.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector6
            // 
            diagramConnector6.Appearance.ContentBackground = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            diagramConnector6.BeginItem = diagramShape7;
            diagramConnector6.BeginItemPointIndex = 1;
            diagramConnector6.BeginPoint = new DevExpress.Utils.PointFloat(480F, 400F);
            diagramConnector6.EndItem = diagramShape15;
            diagramConnector6.EndItemPointIndex = 3;
            diagramConnector6.EndPoint = new DevExpress.Utils.PointFloat(520F, 400F);
            diagramConnector6.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector7
            // 
            diagramConnector7.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector7.BeginItem = diagramShape8;
            diagramConnector7.BeginItemPointIndex = 1;
            diagramConnector7.BeginPoint = new DevExpress.Utils.PointFloat(480F, 460F);
            diagramConnector7.EndItem = diagramShape19;
            diagramConnector7.EndItemPointIndex = 3;
            diagramConnector7.EndPoint = new DevExpress.Utils.PointFloat(520F, 490F);
            diagramConnector7.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(538F, 464F),
                new DevExpress.Utils.PointFloat(538F, 494F)});
            // 
            // diagramConnector8
            // 
            diagramConnector8.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector8.BeginItem = diagramShape9;
            diagramConnector8.BeginItemPointIndex = 1;
            diagramConnector8.BeginPoint = new DevExpress.Utils.PointFloat(480F, 520F);
            diagramConnector8.EndItem = diagramShape19;
            diagramConnector8.EndPoint = new DevExpress.Utils.PointFloat(520F, 490F);
            diagramConnector8.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(538F, 524F),
                new DevExpress.Utils.PointFloat(538F, 494F)});
            // 
            // diagramConnector9
            // 
            diagramConnector9.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector9.BeginItem = diagramShape17;
            diagramConnector9.BeginItemPointIndex = 1;
            diagramConnector9.BeginPoint = new DevExpress.Utils.PointFloat(455F, 580F);
            diagramConnector9.EndItem = diagramShape20;
            diagramConnector9.EndPoint = new DevExpress.Utils.PointFloat(600F, 520F);
            diagramConnector9.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(618F, 584F),
                new DevExpress.Utils.PointFloat(618F, 524F)});
            // 
            // diagramConnector10
            // 
            diagramConnector10.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector10.BeginItem = diagramShape19;
            diagramConnector10.BeginItemPointIndex = 1;
            diagramConnector10.BeginPoint = new DevExpress.Utils.PointFloat(560F, 490F);
            diagramConnector10.EndItem = diagramShape20;
            diagramConnector10.EndPoint = new DevExpress.Utils.PointFloat(600F, 520F);
            diagramConnector10.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(618F, 494F),
                new DevExpress.Utils.PointFloat(618F, 524F)});
            // 
            // diagramConnector11
            // 
            diagramConnector11.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector11.BeginItem = diagramShape16;
            diagramConnector11.BeginItemPointIndex = 1;
            diagramConnector11.BeginPoint = new DevExpress.Utils.PointFloat(590F, 40F);
            diagramConnector11.EndItem = diagramShape21;
            diagramConnector11.EndItemPointIndex = 3;
            diagramConnector11.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector11.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 44F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector12
            // 
            diagramConnector12.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector12.BeginItem = diagramShape10;
            diagramConnector12.BeginItemPointIndex = 1;
            diagramConnector12.BeginPoint = new DevExpress.Utils.PointFloat(590F, 100F);
            diagramConnector12.EndItem = diagramShape21;
            diagramConnector12.EndItemPointIndex = 3;
            diagramConnector12.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector12.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 104F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector13
            // 
            diagramConnector13.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector13.BeginItem = diagramShape11;
            diagramConnector13.BeginItemPointIndex = 1;
            diagramConnector13.BeginPoint = new DevExpress.Utils.PointFloat(590F, 160F);
            diagramConnector13.EndItem = diagramShape21;
            diagramConnector13.EndItemPointIndex = 3;
            diagramConnector13.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector13.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 164F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector14
            // 
            diagramConnector14.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector14.BeginItem = diagramShape12;
            diagramConnector14.BeginItemPointIndex = 1;
            diagramConnector14.BeginPoint = new DevExpress.Utils.PointFloat(590F, 220F);
            diagramConnector14.EndItem = diagramShape21;
            diagramConnector14.EndItemPointIndex = 3;
            diagramConnector14.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector14.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 224F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector15
            // 
            diagramConnector15.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector15.BeginItem = diagramShape13;
            diagramConnector15.BeginItemPointIndex = 1;
            diagramConnector15.BeginPoint = new DevExpress.Utils.PointFloat(590F, 280F);
            diagramConnector15.EndItem = diagramShape21;
            diagramConnector15.EndItemPointIndex = 3;
            diagramConnector15.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector15.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector16
            // 
            diagramConnector16.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector16.BeginItem = diagramShape14;
            diagramConnector16.BeginItemPointIndex = 1;
            diagramConnector16.BeginPoint = new DevExpress.Utils.PointFloat(590F, 340F);
            diagramConnector16.EndItem = diagramShape21;
            diagramConnector16.EndItemPointIndex = 3;
            diagramConnector16.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector16.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 344F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector17
            // 
            diagramConnector17.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector17.BeginItem = diagramShape15;
            diagramConnector17.BeginItemPointIndex = 1;
            diagramConnector17.BeginPoint = new DevExpress.Utils.PointFloat(590F, 400F);
            diagramConnector17.EndItem = diagramShape21;
            diagramConnector17.EndItemPointIndex = 3;
            diagramConnector17.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector17.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 404F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector18
            // 
            diagramConnector18.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector18.BeginItem = diagramShape20;
            diagramConnector18.BeginItemPointIndex = 1;
            diagramConnector18.BeginPoint = new DevExpress.Utils.PointFloat(640F, 520F);
            diagramConnector18.EndItem = diagramShape18;
            diagramConnector18.EndItemPointIndex = 3;
            diagramConnector18.EndPoint = new DevExpress.Utils.PointFloat(676F, 520F);
            diagramConnector18.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector19
            // 
            diagramConnector19.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector19.BeginItem = diagramShape18;
            diagramConnector19.BeginItemPointIndex = 1;
            diagramConnector19.BeginPoint = new DevExpress.Utils.PointFloat(746F, 520F);
            diagramConnector19.EndItem = diagramShape21;
            diagramConnector19.EndItemPointIndex = 3;
            diagramConnector19.EndPoint = new DevExpress.Utils.PointFloat(790F, 280F);
            diagramConnector19.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(808F, 524F),
                new DevExpress.Utils.PointFloat(808F, 284F)});
            // 
            // diagramConnector20
            // 
            diagramConnector20.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector20.BeginItem = diagramShape22;
            diagramConnector20.BeginItemPointIndex = 1;
            diagramConnector20.BeginPoint = new DevExpress.Utils.PointFloat(181F, 620F);
            diagramConnector20.EndItem = diagramShape25;
            diagramConnector20.EndItemPointIndex = 2;
            diagramConnector20.EndPoint = new DevExpress.Utils.PointFloat(918F, 329F);
            diagramConnector20.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(950F, 620F)});
            // 
            // diagramConnector21
            // 
            diagramConnector21.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector21.BeginItem = diagramShape25;
            diagramConnector21.BeginItemPointIndex = 0;
            diagramConnector21.BeginPoint = new DevExpress.Utils.PointFloat(915F, 235F);
            diagramConnector21.EndItem = diagramShape24;
            diagramConnector21.EndItemPointIndex = 2;
            diagramConnector21.EndPoint = new DevExpress.Utils.PointFloat(915F, 170F);
            diagramConnector21.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector22
            // 
            diagramConnector22.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector22.BeginItem = diagramShape21;
            diagramConnector22.BeginItemPointIndex = 1;
            diagramConnector22.BeginPoint = new DevExpress.Utils.PointFloat(830F, 280F);
            diagramConnector22.EndItem = diagramShape25;
            diagramConnector22.EndItemPointIndex = 3;
            diagramConnector22.EndPoint = new DevExpress.Utils.PointFloat(880F, 280F);
            diagramConnector22.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramShape26
            // 
            diagramShape26.Content = "VoltageMeasures";
            diagramShape26.Position = new DevExpress.Utils.PointFloat(95F, 34F);
            resources.ApplyResources(diagramShape26, "diagramShape26");
            // 
            // diagramConnector23
            // 
            diagramConnector23.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector23.BeginItem = diagramShape2;
            diagramConnector23.BeginPoint = new DevExpress.Utils.PointFloat(360F, 100F);
            diagramConnector23.EndItem = diagramShape2;
            diagramConnector23.EndPoint = new DevExpress.Utils.PointFloat(360F, 100F);
            diagramConnector23.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector24
            // 
            diagramConnector24.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector24.BeginItem = diagramShape26;
            diagramConnector24.BeginItemPointIndex = 1;
            diagramConnector24.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector24.EndItem = diagramShape2;
            diagramConnector24.EndItemPointIndex = 3;
            diagramConnector24.EndPoint = new DevExpress.Utils.PointFloat(360F, 100F);
            diagramConnector24.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 104F)});
            // 
            // diagramConnector25
            // 
            diagramConnector25.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector25.BeginItem = diagramShape26;
            diagramConnector25.BeginItemPointIndex = 1;
            diagramConnector25.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector25.EndItem = diagramShape3;
            diagramConnector25.EndItemPointIndex = 3;
            diagramConnector25.EndPoint = new DevExpress.Utils.PointFloat(360F, 160F);
            diagramConnector25.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 164F)});
            // 
            // diagramConnector26
            // 
            diagramConnector26.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector26.BeginItem = diagramShape26;
            diagramConnector26.BeginItemPointIndex = 1;
            diagramConnector26.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector26.EndItem = diagramShape4;
            diagramConnector26.EndItemPointIndex = 3;
            diagramConnector26.EndPoint = new DevExpress.Utils.PointFloat(360F, 220F);
            diagramConnector26.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 224F)});
            // 
            // diagramConnector27
            // 
            diagramConnector27.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector27.BeginItem = diagramShape26;
            diagramConnector27.BeginItemPointIndex = 1;
            diagramConnector27.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector27.EndItem = diagramShape5;
            diagramConnector27.EndItemPointIndex = 3;
            diagramConnector27.EndPoint = new DevExpress.Utils.PointFloat(360F, 280F);
            diagramConnector27.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 284F)});
            // 
            // diagramConnector28
            // 
            diagramConnector28.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector28.BeginItem = diagramShape26;
            diagramConnector28.BeginItemPointIndex = 1;
            diagramConnector28.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector28.EndItem = diagramShape6;
            diagramConnector28.EndItemPointIndex = 3;
            diagramConnector28.EndPoint = new DevExpress.Utils.PointFloat(360F, 340F);
            diagramConnector28.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 344F)});
            // 
            // diagramConnector29
            // 
            diagramConnector29.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector29.BeginItem = diagramShape26;
            diagramConnector29.BeginItemPointIndex = 1;
            diagramConnector29.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector29.EndItem = diagramShape7;
            diagramConnector29.EndItemPointIndex = 3;
            diagramConnector29.EndPoint = new DevExpress.Utils.PointFloat(360F, 400F);
            diagramConnector29.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 404F)});
            // 
            // diagramConnector30
            // 
            diagramConnector30.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector30.BeginItem = diagramShape26;
            diagramConnector30.BeginItemPointIndex = 1;
            diagramConnector30.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector30.EndItem = diagramShape8;
            diagramConnector30.EndItemPointIndex = 3;
            diagramConnector30.EndPoint = new DevExpress.Utils.PointFloat(360F, 460F);
            diagramConnector30.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 464F)});
            // 
            // diagramConnector31
            // 
            diagramConnector31.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector31.BeginItem = diagramShape26;
            diagramConnector31.BeginItemPointIndex = 1;
            diagramConnector31.BeginPoint = new DevExpress.Utils.PointFloat(150F, 65F);
            diagramConnector31.EndItem = diagramShape9;
            diagramConnector31.EndItemPointIndex = 3;
            diagramConnector31.EndPoint = new DevExpress.Utils.PointFloat(360F, 520F);
            diagramConnector31.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(378F, 69F),
                new DevExpress.Utils.PointFloat(378F, 524F)});
            // 
            // diagramShape27
            // 
            diagramShape27.Content = "Threshold59V0";
            diagramShape27.Position = new DevExpress.Utils.PointFloat(72F, 170F);
            resources.ApplyResources(diagramShape27, "diagramShape27");
            // 
            // diagramShape28
            // 
            diagramShape28.Content = "Threshold59Vi";
            diagramShape28.Position = new DevExpress.Utils.PointFloat(72F, 233F);
            resources.ApplyResources(diagramShape28, "diagramShape28");
            // 
            // diagramShape29
            // 
            diagramShape29.Content = "Threshold27Vd";
            diagramShape29.Position = new DevExpress.Utils.PointFloat(72F, 298F);
            resources.ApplyResources(diagramShape29, "diagramShape29");
            // 
            // diagramShape30
            // 
            diagramShape30.Content = "OR81V";
            diagramShape30.Position = new DevExpress.Utils.PointFloat(302F, 279F);
            resources.ApplyResources(diagramShape30, "diagramShape30");
            // 
            // diagramShape31
            // 
            diagramShape31.Content = "ResetTime59V0";
            diagramShape31.Position = new DevExpress.Utils.PointFloat(241F, 178F);
            resources.ApplyResources(diagramShape31, "diagramShape31");
            // 
            // diagramConnector32
            // 
            diagramConnector32.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector32.BeginItem = diagramShape27;
            diagramConnector32.BeginItemPointIndex = 1;
            diagramConnector32.BeginPoint = new DevExpress.Utils.PointFloat(180F, 195F);
            diagramConnector32.EndItem = diagramShape31;
            diagramConnector32.EndItemPointIndex = 3;
            diagramConnector32.EndPoint = new DevExpress.Utils.PointFloat(209F, 195F);
            diagramConnector32.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector33
            // 
            diagramConnector33.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector33.BeginItem = diagramShape31;
            diagramConnector33.BeginItemPointIndex = 1;
            diagramConnector33.BeginPoint = new DevExpress.Utils.PointFloat(279F, 195F);
            diagramConnector33.EndItem = diagramShape30;
            diagramConnector33.EndItemPointIndex = 0;
            diagramConnector33.EndPoint = new DevExpress.Utils.PointFloat(290F, 279F);
            diagramConnector33.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(322F, 195F)});
            // 
            // diagramConnector34
            // 
            diagramConnector34.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector34.BeginItem = diagramShape28;
            diagramConnector34.BeginItemPointIndex = 1;
            diagramConnector34.BeginPoint = new DevExpress.Utils.PointFloat(180F, 258F);
            diagramConnector34.EndItem = diagramShape30;
            diagramConnector34.EndItemPointIndex = 3;
            diagramConnector34.EndPoint = new DevExpress.Utils.PointFloat(270F, 323F);
            diagramConnector34.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(285F, 258F),
                new DevExpress.Utils.PointFloat(285F, 323F)});
            // 
            // diagramConnector35
            // 
            diagramConnector35.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector35.BeginItem = diagramShape29;
            diagramConnector35.BeginItemPointIndex = 1;
            diagramConnector35.BeginPoint = new DevExpress.Utils.PointFloat(180F, 323F);
            diagramConnector35.EndItem = diagramShape30;
            diagramConnector35.EndItemPointIndex = 3;
            diagramConnector35.EndPoint = new DevExpress.Utils.PointFloat(270F, 323F);
            diagramConnector35.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[0]);
            // 
            // diagramConnector36
            // 
            diagramConnector36.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector36.BeginItem = diagramShape23;
            diagramConnector36.BeginItemPointIndex = 1;
            diagramConnector36.BeginPoint = new DevExpress.Utils.PointFloat(181F, 464F);
            diagramConnector36.EndItem = diagramShape30;
            diagramConnector36.EndItemPointIndex = 3;
            diagramConnector36.EndPoint = new DevExpress.Utils.PointFloat(270F, 323F);
            diagramConnector36.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(285F, 464F),
                new DevExpress.Utils.PointFloat(285F, 323F)});
            // 
            // diagramConnector37
            // 
            diagramConnector37.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector37.BeginItem = diagramShape30;
            diagramConnector37.BeginItemPointIndex = 2;
            diagramConnector37.BeginPoint = new DevExpress.Utils.PointFloat(290F, 367F);
            diagramConnector37.EndItem = diagramShape17;
            diagramConnector37.EndItemPointIndex = 3;
            diagramConnector37.EndPoint = new DevExpress.Utils.PointFloat(388F, 584F);
            diagramConnector37.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(322F, 584F)});
            // 
            // diagramConnector38
            // 
            diagramConnector38.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector38.BeginItem = diagramShape31;
            diagramConnector38.BeginItemPointIndex = 0;
            diagramConnector38.BeginPoint = new DevExpress.Utils.PointFloat(238F, 178F);
            diagramConnector38.EndItem = diagramShape16;
            diagramConnector38.EndItemPointIndex = 3;
            diagramConnector38.EndPoint = new DevExpress.Utils.PointFloat(517F, 44F);
            diagramConnector38.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(276F, 44F)});
            // 
            // diagramConnector39
            // 
            diagramConnector39.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector39.BeginItem = diagramShape26;
            diagramConnector39.BeginItemPointIndex = 3;
            diagramConnector39.BeginPoint = new DevExpress.Utils.PointFloat(71F, 69F);
            diagramConnector39.EndItem = diagramShape27;
            diagramConnector39.EndItemPointIndex = 3;
            diagramConnector39.EndPoint = new DevExpress.Utils.PointFloat(48F, 195F);
            diagramConnector39.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(55F, 69F),
                new DevExpress.Utils.PointFloat(55F, 195F)});
            // 
            // diagramConnector40
            // 
            diagramConnector40.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector40.BeginItem = diagramShape26;
            diagramConnector40.BeginItemPointIndex = 3;
            diagramConnector40.BeginPoint = new DevExpress.Utils.PointFloat(71F, 69F);
            diagramConnector40.EndItem = diagramShape28;
            diagramConnector40.EndItemPointIndex = 3;
            diagramConnector40.EndPoint = new DevExpress.Utils.PointFloat(48F, 258F);
            diagramConnector40.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(55F, 69F),
                new DevExpress.Utils.PointFloat(55F, 258F)});
            // 
            // diagramConnector41
            // 
            diagramConnector41.Appearance.ContentBackground = System.Drawing.Color.White;
            diagramConnector41.BeginItem = diagramShape26;
            diagramConnector41.BeginItemPointIndex = 3;
            diagramConnector41.BeginPoint = new DevExpress.Utils.PointFloat(71F, 69F);
            diagramConnector41.EndItem = diagramShape29;
            diagramConnector41.EndItemPointIndex = 3;
            diagramConnector41.EndPoint = new DevExpress.Utils.PointFloat(48F, 323F);
            diagramConnector41.Points = new DevExpress.XtraDiagram.PointCollection(new DevExpress.Utils.PointFloat[] {
                new DevExpress.Utils.PointFloat(55F, 69F),
                new DevExpress.Utils.PointFloat(55F, 323F)});
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Name = "panelControl1";
            // 
            // windowsUIButtonPanel1
            // 
            resources.ApplyResources(windowsUIButtonPanel1, "windowsUIButtonPanel1");
            windowsUIButtonPanel1.AppearanceButton.Hovered.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font");
            windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Normal.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font");
            windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Pressed.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font");
            windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonPanel1.BackColor = System.Drawing.Color.White;
            windowsUIButtonPanel1.ButtonInterval = 30;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            windowsUIButtonImageOptions3.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions4, "windowsUIButtonImageOptions4");
            windowsUIButtonImageOptions4.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions5, "windowsUIButtonImageOptions5");
            windowsUIButtonImageOptions5.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions7, "windowsUIButtonImageOptions7");
            windowsUIButtonImageOptions7.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons1"), windowsUIButtonImageOptions1, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons2"), resources.GetString("windowsUIButtonPanel1.Buttons3"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons4"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons5"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons6"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons7"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons8"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons9"), resources.GetString("windowsUIButtonPanel1.Buttons10"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons11"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons12")),
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons14"), windowsUIButtonImageOptions2, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons15"), resources.GetString("windowsUIButtonPanel1.Buttons16"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons17"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons18"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons19"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons20"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons21"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons22"), resources.GetString("windowsUIButtonPanel1.Buttons23"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons24"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons25")),
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons26"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons27"), windowsUIButtonImageOptions3, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons28"), resources.GetString("windowsUIButtonPanel1.Buttons29"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons30"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons31"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons32"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons33"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons34"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons35"), resources.GetString("windowsUIButtonPanel1.Buttons36"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons37"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons38")),
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons39"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons40"), windowsUIButtonImageOptions4, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons41"), resources.GetString("windowsUIButtonPanel1.Buttons42"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons43"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons44"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons45"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons46"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons47"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons48"), resources.GetString("windowsUIButtonPanel1.Buttons49"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons50"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons51")),
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons52"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons53"), windowsUIButtonImageOptions5, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons54"), resources.GetString("windowsUIButtonPanel1.Buttons55"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons56"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons57"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons58"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons59"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons60"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons61"), resources.GetString("windowsUIButtonPanel1.Buttons62"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons63"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons64")),
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons65"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons66"), windowsUIButtonImageOptions7, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons67"), resources.GetString("windowsUIButtonPanel1.Buttons68"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons69"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons70"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons71"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons72"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons73"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons74"), resources.GetString("windowsUIButtonPanel1.Buttons75"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons76"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons77"))});
            windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // lblStartOver
            // 
            resources.ApplyResources(lblStartOver, "lblStartOver");
            lblStartOver.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblStartOver.Appearance.Font");
            lblStartOver.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblStartOver.Appearance.Image");
            lblStartOver.Appearance.Options.UseFont = true;
            lblStartOver.Appearance.Options.UseImage = true;
            lblStartOver.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblStartOver.Name = "lblStartOver";
            lblStartOver.StyleController = layoutControl1;
            // 
            // lblTitle
            // 
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblTitle.Appearance.Font");
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Name = "lblTitle";
            lblTitle.StyleController = layoutControl1;
            // 
            // lblStatus
            // 
            resources.ApplyResources(lblStatus, "lblStatus");
            lblStatus.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            lblStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 115, 0);
            lblStatus.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblStatus.Appearance.Font");
            lblStatus.Appearance.ForeColor = System.Drawing.Color.White;
            lblStatus.Appearance.Options.UseBackColor = true;
            lblStatus.Appearance.Options.UseFont = true;
            lblStatus.Appearance.Options.UseForeColor = true;
            lblStatus.Appearance.Options.UseTextOptions = true;
            lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStatus.Name = "lblStatus";
            lblStatus.StyleController = layoutControl1;
            // 
            // lblDescription
            // 
            resources.ApplyResources(lblDescription, "lblDescription");
            lblDescription.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblDescription.Appearance.Font");
            lblDescription.Appearance.ForeColor = System.Drawing.Color.Gray;
            lblDescription.Appearance.Options.UseFont = true;
            lblDescription.Appearance.Options.UseForeColor = true;
            lblDescription.Name = "lblDescription";
            lblDescription.StyleController = layoutControl1;
            // 
            // windowsUIButtonPanel2
            // 
            resources.ApplyResources(windowsUIButtonPanel2, "windowsUIButtonPanel2");
            windowsUIButtonPanel2.AppearanceButton.Hovered.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Hovered.Font");
            windowsUIButtonPanel2.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel2.AppearanceButton.Normal.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Normal.Font");
            windowsUIButtonPanel2.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel2.AppearanceButton.Pressed.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Pressed.Font");
            windowsUIButtonPanel2.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonPanel2.BackColor = System.Drawing.Color.White;
            windowsUIButtonPanel2.ButtonInterval = 30;
            resources.ApplyResources(windowsUIButtonImageOptions6, "windowsUIButtonImageOptions6");
            windowsUIButtonImageOptions6.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons1"), windowsUIButtonImageOptions6, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel2.Buttons2"), resources.GetString("windowsUIButtonPanel2.Buttons3"), (int)resources.GetObject("windowsUIButtonPanel2.Buttons4"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons5"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel2.Buttons6"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons7"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons8"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons9"), resources.GetString("windowsUIButtonPanel2.Buttons10"), (int)resources.GetObject("windowsUIButtonPanel2.Buttons11"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons12"))});
            windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            windowsUIButtonPanel2.UseButtonBackgroundImages = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup2,
                layoutControlGroup5});
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition1});
            rowDefinition1.Height = 172D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 20D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition1,
                rowDefinition2,
                rowDefinition3});
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1373, 855);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.White;
            layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup3});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 192);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(1349, 639);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup4,
                layoutGroupConfigurator});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1347, 637);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem12});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(949, 637);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.Control = diagramControl1;
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(925, 613);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutGroupConfigurator
            // 
            layoutGroupConfigurator.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            layoutGroupConfigurator.AppearanceGroup.Options.UseBackColor = true;
            layoutGroupConfigurator.GroupBordersVisible = false;
            layoutGroupConfigurator.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem13,
                simpleSeparator2});
            layoutGroupConfigurator.Location = new System.Drawing.Point(949, 0);
            layoutGroupConfigurator.Name = "layoutControlGroup6";
            layoutGroupConfigurator.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupConfigurator.Size = new System.Drawing.Size(398, 637);
            layoutGroupConfigurator.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupConfigurator.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Control = panelControl1;
            layoutControlItem13.Location = new System.Drawing.Point(1, 0);
            layoutControlItem13.MaxSize = new System.Drawing.Size(397, 0);
            layoutControlItem13.MinSize = new System.Drawing.Size(397, 6);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(397, 637);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(1, 637);
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.AppearanceGroup.BackColor = System.Drawing.Color.White;
            layoutControlGroup5.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup6});
            layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new System.Drawing.Size(1349, 172);
            layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem4,
                layoutControlItem8,
                layoutControlItem15,
                layoutControlItem2,
                layoutControlItem3});
            layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup6.Name = "item0";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 50D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 149D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition5.Width = 149D;
            layoutControlGroup6.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition2,
                columnDefinition3,
                columnDefinition4,
                columnDefinition5});
            rowDefinition4.Height = 30D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 12D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 30D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 20D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 100D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition9.Height = 39D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControlGroup6.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition4,
                rowDefinition5,
                rowDefinition6,
                rowDefinition7,
                rowDefinition8,
                rowDefinition9});
            layoutControlGroup6.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlGroup6.Size = new System.Drawing.Size(1347, 170);
            layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = windowsUIButtonPanel1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 111);
            layoutControlItem1.MinSize = new System.Drawing.Size(5, 34);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem1.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem1.Size = new System.Drawing.Size(1029, 39);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = lblStartOver;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem4.Size = new System.Drawing.Size(1178, 30);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = lblTitle;
            layoutControlItem8.Location = new System.Drawing.Point(0, 42);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem8.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem8.Size = new System.Drawing.Size(1327, 30);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(layoutControlItem15, "layoutControlItem15");
            layoutControlItem15.Control = lblStatus;
            layoutControlItem15.Location = new System.Drawing.Point(1178, 0);
            layoutControlItem15.MinSize = new System.Drawing.Size(77, 30);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem15.Size = new System.Drawing.Size(149, 30);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = lblDescription;
            layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem2.Size = new System.Drawing.Size(1327, 20);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = windowsUIButtonPanel2;
            layoutControlItem3.Location = new System.Drawing.Point(1029, 111);
            layoutControlItem3.MinSize = new System.Drawing.Size(5, 21);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem3.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem3.Size = new System.Drawing.Size(298, 39);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // ipsDiagramView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ipsDiagramView";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)diagramControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupConfigurator).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
