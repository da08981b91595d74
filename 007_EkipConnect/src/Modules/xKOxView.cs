/*
 * Builds the panel that shows a module's inputs and outputs: the constructor sizes the designer
 * layout, loads the status icons, creates one accordion item per possible input and output (each
 * hosting its own LayoutControl), and then gathers every group that LayoutBuilder may fill.
 * Assigning ViewModel runs createServices, buildView, initView and bindView in that order. Later
 * view-model notifications refresh the captions, icons and lock state of the accordion items.
 * ApplyTheme recolours the command tiles, panels, read-only fields and accordions from the current
 * Theme.
 */
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Modules.Options;
using EkipConnect.Services;
using EkipConnect.Services.Information;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class xKOxView : ThemedControl
    {
        private Image _imgOK;
        private Image _imgWarning;
        private Image _imgLock;
        private xKOxViewModel _viewModel;
        /// <summary>
        /// Holds 29 groups in a fixed order: the 4 input status groups, the 4 output status groups,
        /// the 11 input configuration roots and the 10 output configuration roots.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;
        private bool _commandsBound;
        /// <summary>
        /// Remembers which ItemPanel controls already have an InfoClick handler, so binding a new
        /// view model never adds a second handler to the same panel.
        /// </summary>
        private readonly HashSet<ItemPanel> _wiredPanels = new HashSet<ItemPanel>();

        /// <summary>
        /// initContainerGroups must run after initAccordions, because the configuration root arrays
        /// are only filled there; called earlier, it would copy null entries.
        /// </summary>
        public xKOxView()
        {
            this.InitializeComponent();
            this.sizeLayout();
            this.initImages();
            this.initAccordions();
            this.initContainerGroups();
        }        

        #region Properties

        public xKOxViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }

            // Assigning the instance that is already set does nothing. Otherwise the old model's
            // PropertyChanged handler is removed before the swap, and bindView attaches it to the
            // new one.
            set
            {
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                        _viewModel.PropertyChanged -= this.onViewModelPropertyChanged;
                    _viewModel = value;
                    this.onSetViewModel();
                }
            }
        }
        #endregion

        private void initContainerGroups()
        {
            var list = new List<LayoutControlGroup>();
            list.Add(this.inputStatusGroup0);
            list.Add(this.inputStatusGroup1);
            list.Add(this.inputStatusGroup2);
            list.Add(this.inputStatusGroup3);

            list.Add(this.outputStatusGroup0);
            list.Add(this.outputStatusGroup1);
            list.Add(this.outputStatusGroup2);
            list.Add(this.outputStatusGroup3);

            list.AddRange(_inputLayoutGroups);
            list.AddRange(_outputLayoutGroups);
            _containerGroups = list.ToArray();
        }

        /// <summary>
        /// Splits the combined width evenly between the two columns, using integer division. With
        /// the designer sizes, 506 + 509 = 1015, so the inputs side gets 507.
        /// </summary>
        private void sizeLayout()
        {
            var w = this.layoutInputsStatusGroup.Width + this.layoutOutputStatusGroup.Width;
            this.layoutInputsStatusGroup.Width = w / 2;
            w = this.layoutInputsTitle.Width + this.layoutOutputsTitle.Width;
            this.layoutInputsTitle.Width = w / 2;

            // Inputs: 27 + 27 + 27 + 26 + 375 - 16 = 486, so each of the four status groups
            // becomes 121 wide.
            w = this.inputStatusGroup0.Width + this.inputStatusGroup1.Width
                + this.inputStatusGroup2.Width + this.inputStatusGroup3.Width 
                + this.emptySpaceInputStatus.Width - 16;

            var w2 = w / 4;
            this.inputStatusGroup3.Width = this.inputStatusGroup2.Width 
                = this.inputStatusGroup1.Width = this.inputStatusGroup0.Width = w2;

            // Outputs: 4 × 12 + 437 - 16 = 469, so each status group becomes 117 wide; the
            // remainder is dropped by the division.
            w = this.outputStatusGroup0.Width + this.outputStatusGroup1.Width
                + this.outputStatusGroup2.Width + this.outputStatusGroup3.Width
                + this.emptySpaceOutputStatus.Width - 16;
            w2 = w / 4;
            this.outputStatusGroup3.Width = this.outputStatusGroup2.Width 
                = this.outputStatusGroup1.Width = this.outputStatusGroup0.Width = w2;
        }

        private void initImages()
        {
            this._imgOK = ImageHelper.GetImageFromResources("General.Ok-24.png");
            this._imgWarning = ImageHelper.GetImageFromResources("General.Attention-24.png");
            this._imgLock = ImageHelper.GetImageFromResources("General.Lock-24.png");
        }

        private void initAccordions()
        {
            // Clears the StyleController that the designer set to layoutControl1 on both
            // accordions.
            this.accordionControlInputs.StyleController = null;
            this.accordionControlOutputs.StyleController = null;

            // Each item gets its own docked LayoutControl inside its content container. The root
            // group is named by index, for example "inputConfigurationGroup3", and is kept so
            // LayoutBuilder can fill it later. Items start collapsed and show the OK icon.
            for (int i = 0; i < MAXINPUTS; i++)
            {
                var layoutControl = new LayoutControl();
                var container = new AccordionContentContainer();
                var element = this.accordionControlInputs.AddItem();
                
                layoutControl.Dock = DockStyle.Fill;
                layoutControl.AllowCustomization = false;
                layoutControl.Root.Name = string.Format("inputConfigurationGroup{0}", i);

                container.Controls.Add(layoutControl);
                element.ContentContainer = container;
                element.Expanded = false;
                element.Style = ElementStyle.Item;
                element.Image = this._imgOK;

                this._inputAccordionElements[i] = element;
                this._inputAccordionContainers[i] = container;
                this._inputLayoutGroups[i] = layoutControl.Root;
            }

            for (int i = 0; i < MAXOUTPUTS; i++)
            {
                var layoutControl = new LayoutControl();
                var container = new AccordionContentContainer();
                var element = this.accordionControlOutputs.AddItem();

                layoutControl.Dock = DockStyle.Fill;
                layoutControl.AllowCustomization = false;
                layoutControl.Root.Name = string.Format("outputConfigurationGroup{0}", i);

                container.Controls.Add(layoutControl);
                element.ContentContainer = container;
                element.Expanded = false;
                element.Style = ElementStyle.Item;
                element.Image = this._imgOK;

                this._outputAccordionElements[i] = element;
                this._outputAccordionContainers[i] = container;
                this._outputLayoutGroups[i] = layoutControl.Root;
            }
        }

        /// <summary>
        /// The order matters: the service has to exist before the view is built, the groups have to
        /// be filled before they are shown, and bindView's binding expects the controls that
        /// buildView has added.
        /// </summary>
        private void onSetViewModel()
        {
            this.createServices();
            this.buildView();
            this.initView();
            this.bindView();
        }

        

        private void createServices()
        {
            this._viewModel.InformationService = new InformationService(new InfoControl(), this);
        }

        private void buildView()
        {
            // BeginInit and EndInit wrap the whole build, so layoutControl1 applies the added
            // items as one batch.
            layoutControl1.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel, new LayoutBuilderOptions
            {
                ItemSpacing = new DevExpress.XtraLayout.Utils.Padding(2)
            });
            layoutControl1.EndInit();
        }

        private void initView()
        {
            this.groupInformations.Visibility 
                = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(
                    _viewModel.ShowInformations);

            // Only the first InputCount items are shown and named; the rest of the 11 are hidden.
            // For example, with InputCount = 2, items 0 and 1 show InputName(0) and InputName(1),
            // and items 2 to 10 are hidden.
            for(int i = 0; i < _inputAccordionElements.Length; i++)
            { 
                if(i < _viewModel.InputCount)
                {
                    _inputAccordionElements[i].Visible = true;
                    _inputAccordionElements[i].Text = _viewModel.InputName(i);
                }
                else
                {
                    _inputAccordionElements[i].Visible = false;
                }
            }

            // Outputs follow the same rule with OutputCount and the 10 output items.
            for (int i = 0; i < _outputAccordionElements.Length; i++)
            {
                if (i < _viewModel.OutputCount)
                {
                    _outputAccordionElements[i].Visible = true;
                    _outputAccordionElements[i].Text = _viewModel.OutputName(i);
                }
                else
                {
                    _outputAccordionElements[i].Visible = false;
                }
            }
        }

        private void bindView()
        {
            DataBinder.Bind(layoutControl1.GetAllControls(), _viewModel);
            // Runs right after binding, so the captions and icons reflect the new model before any
            // notification arrives.
            this.setAccordionProperties();

            this._viewModel.PropertyChanged += this.onViewModelPropertyChanged;


            // Each handler reads the _viewModel field when the click happens, so a panel that was
            // wired once keeps calling whichever model is current.
            foreach (var c in layoutControl1.GetAllControls(typeof(ItemPanel)))
                if (_wiredPanels.Add((ItemPanel)c))
                    ((ItemPanel)c).InfoClick += (s, e) => { _viewModel.ShowInfo(e.InfoOptions); };
            // The command handlers also read _viewModel when clicked, so they are attached only
            // once; later view-model swaps reuse them.
            if (_commandsBound)
                return;
            _commandsBound = true;
            this.refreshApplyBar1.RefreshClick += (s, e) => { _viewModel.Refresh(); };
            this.refreshApplyBar1.ApplyClick += (s, e) => { _viewModel.CommitChanges(); };
            this.tileSignalReset.ItemClick += (s, e) => { _viewModel.SignalReset(); };
            this.tileAutotest.ItemClick += (s, e) => { _viewModel.Autotest(); };
        }

        private void onViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only an InputCount change rebuilds item visibility and names. Because initView
            // rewrites the first two input captions, setAccordionProperties has to run after it to
            // restore I1Caption and I2Caption.
            if(e.PropertyName == nameof(xKOxViewModel.InputCount))
            {
                this.initView();
            }
            this.setAccordionProperties();
        }

        private void setAccordionProperties()
        {
            // The first two outputs follow their lock flags. When locked, an item shows the lock
            // icon and is collapsed and disabled. When unlocked, it shows the OK icon and keeps
            // whatever expansion the user left it in.
            this._outputAccordionElements[0].Text = _viewModel.O1Caption;
            this._outputAccordionElements[0].Image = _viewModel.O1Locked ? _imgLock : _imgOK;
            this._outputAccordionElements[0].Expanded = !_viewModel.O1Locked 
                && this._outputAccordionElements[0].Expanded;
            this._outputAccordionElements[0].Enabled = !_viewModel.O1Locked;

            this._outputAccordionElements[1].Text = _viewModel.O2Caption;
            this._outputAccordionElements[1].Image = _viewModel.O2Locked ? _imgLock : _imgOK;
            this._outputAccordionElements[1].Expanded = !_viewModel.O2Locked 
                && this._outputAccordionElements[1].Expanded;
            this._outputAccordionElements[1].Enabled = !_viewModel.O2Locked;

            // The first two inputs only switch between the warning and OK icons; their expansion
            // and enabled state are left unchanged.
            this._inputAccordionElements[0].Text = _viewModel.I1Caption;
            this._inputAccordionElements[0].Image = _viewModel.I1Warning ? _imgWarning : _imgOK;

            this._inputAccordionElements[1].Text = _viewModel.I2Caption;
            this._inputAccordionElements[1].Image = _viewModel.I2Warning ? _imgWarning : _imgOK;
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Colours the command tile bar from the theme, with white used alongside theme.Color
            // in three of its arguments.
            ThemeHelper.ApplyTheme(
                this.tileBarCommands1, 
                theme.SkinBackColor,
                theme.SkinForeColor,
                theme.Color,
                Color.White,
                theme.Color,
                Color.White,
                theme.Color,
                Color.White,
                theme.SkinBorderColor
                );

            this.layoutGroupInputs.AppearanceGroup.BackColor
                = this.layoutGroupOutputs.AppearanceGroup.BackColor 
                = theme.SkinBackColor2;

            // Takes the control of every layout item in layoutControl1 and keeps only the
            // ReadOnlyTextEdit fields, which then take the skin colours.
            var list = this.layoutControl1.AllItems().Select((x) => x.Control).OfType<ReadOnlyTextEdit>();
            foreach(var item in list)
            {
                item.BackColor = theme.SkinBackColor;
                item.ForeColor = theme.SkinForeColor;
            }

            // Every background of both accordions, including the disabled state used by locked
            // outputs, matches the panel background SkinBackColor2.
            this.accordionControlInputs.Appearance.AccordionControl.BackColor
                = this.accordionControlInputs.Appearance.ItemWithContainer.Normal.BackColor
                = this.accordionControlInputs.Appearance.ItemWithContainer.Hovered.BackColor
                = this.accordionControlInputs.Appearance.ItemWithContainer.Pressed.BackColor
                = this.accordionControlInputs.Appearance.ItemWithContainer.Disabled.BackColor
                = this.accordionControlOutputs.Appearance.AccordionControl.BackColor
                = this.accordionControlOutputs.Appearance.ItemWithContainer.Normal.BackColor
                = this.accordionControlOutputs.Appearance.ItemWithContainer.Hovered.BackColor
                = this.accordionControlOutputs.Appearance.ItemWithContainer.Pressed.BackColor
                = this.accordionControlOutputs.Appearance.ItemWithContainer.Disabled.BackColor
                = theme.SkinBackColor2;

            this.accordionControlInputs.Appearance.ItemWithContainer.Normal.ForeColor
                = theme.SkinForeColor;
            this.accordionControlInputs.Appearance.ItemWithContainer.Hovered.ForeColor
                = theme.Color;
            // The pressed text colour is theme.Color blended with white by ColorHelper.Blend with
            // a factor of 0.3; the outputs accordion below uses the same colours.
            this.accordionControlInputs.Appearance.ItemWithContainer.Pressed.ForeColor
                = ColorHelper.Blend(theme.Color, Color.White, 0.3);
            this.accordionControlOutputs.Appearance.ItemWithContainer.Normal.ForeColor
                = theme.SkinForeColor;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Hovered.ForeColor
                = theme.Color;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Pressed.ForeColor
                = ColorHelper.Blend(theme.Color, Color.White, 0.3);
        }

    }
}
