/*
 * A WinForms user control that shows inputs and outputs side by side. Each column has a status
 * strip and an accordion of per-channel configuration panels; above them sit version fields, and
 * below them command buttons. The constructor builds the fixed designer layout and evens out
 * column widths. It then creates eleven input and ten output accordion slots, each holding its own
 * LayoutControl, and collects their root groups with the status groups into one array. Assigning
 * ViewModel hands that array to LayoutBuilder, shows only as many slots as the model reports,
 * binds controls through DataBinder and wires commands back to the model. Later PropertyChanged
 * events refresh slot visibility, captions and lock or warning icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using EkipConnect.Modules.Controls.UserControls;
using DevExpress.XtraBars.Navigation;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Builds its fixed layout in InitializeComponent and fills it from an xKViewModel once one is
    /// assigned; ApplyTheme recolours it from a Theme.
    /// </summary>
    public class xKView : ThemedControl
    {
        // Collections
        private AccordionControlElement[] _inputAccordionElements = new AccordionControlElement[MAXINPUTS];
        /// <summary>
        /// Slot i of each array holds the accordion element, its content container and the root
        /// group of the LayoutControl inside it, so the paired arrays stay aligned by index.
        /// </summary>
        private AccordionControlElement[] _outputAccordionElements = new AccordionControlElement[MAXOUTPUTS];
        private AccordionContentContainer[] _inputAccordionContainers = new AccordionContentContainer[MAXINPUTS];
        private AccordionContentContainer[] _outputAccordionContainers = new AccordionContentContainer[MAXOUTPUTS];
        private LayoutControlGroup[] _inputLayoutGroups = new LayoutControlGroup[MAXINPUTS];
        private LayoutControlGroup[] _outputLayoutGroups = new LayoutControlGroup[MAXOUTPUTS];

        // Constants
        private static int MAXINPUTS = 11;
        /// <summary>
        /// Static initializers run before any instance field initializer, so the slot arrays above
        /// get 11 and 10 entries even though these fields are declared after them.
        /// </summary>
        private static int MAXOUTPUTS = 10;

        // Images
        private System.Drawing.Image _imgOK;
        private System.Drawing.Image _imgWarning;
        /// <summary>
        /// Loaded once in the constructor; the accordion elements share these instances, and
        /// setAccordionProperties swaps between them.
        /// </summary>
        private System.Drawing.Image _imgLock;

        // Etc.
        private xKViewModel _viewModel;                 // The viewmodel that belongs to this view.
        /// <summary>
        /// The 29 groups handed to LayoutBuilder: input status groups at indexes 0–3, output status
        /// groups at 4–7, input slot roots at 8–18 and output slot roots at 19–28.
        /// </summary>
        private LayoutControlGroup[] _containerGroups;  // All containers groups in the layout.
        
        public xKView()
        {
            // The order matters: initAccordions reads _imgOK, so initImages must run first.
            // initContainerGroups copies the root groups out of the slot arrays, so it must run
            // after initAccordions or it would copy nulls.
            InitializeComponent();
            sizeLayout();
            initImages();
            initAccordions();
            initContainerGroups();
        }

        /// <summary>
        /// The input column takes half of the two columns' combined width, and each of the four
        /// status groups in a row gets a quarter of that row's width minus 16. With the designer
        /// sizes, 506 + 509 gives 507 for the input column, and 27+27+27+26+375−16 = 466 gives 116
        /// per input status group; integer division drops any remainder.
        /// </summary>
        private void sizeLayout()
        {
            int w;
            w = layoutInputsStatusGroup.Width + layoutOutputStatusGroup.Width;
            layoutInputsStatusGroup.Width = w / 2;

            w = layoutInputsTitle.Width + layoutOutputsTitle.Width;
            layoutInputsTitle.Width = w / 2;

            w = inputStatusGroup0.Width + inputStatusGroup1.Width + inputStatusGroup2.Width + inputStatusGroup3.Width + emptySpaceInputStatus.Width - 16;
            int w1;
            // The chained assignment gives w1 the value assigned to group 0 (w / 4), not a re-read
            // width, so groups 1–3 get exactly the same number.
            inputStatusGroup1.Width = w1 = inputStatusGroup0.Width = w / 4;
            inputStatusGroup2.Width = w1;
            inputStatusGroup3.Width = w1;

            w = outputStatusGroup0.Width + outputStatusGroup1.Width + outputStatusGroup2.Width + outputStatusGroup3.Width + emptySpaceOutputStatus.Width - 16;
            // With the designer sizes: 4 × 12 + 437 − 16 = 469, so each output status group gets
            // 117.
            outputStatusGroup1.Width = w1 = outputStatusGroup0.Width = w / 4;
            outputStatusGroup2.Width = w1;
            outputStatusGroup3.Width = w1;
        }

        private void initImages()
        {
            _imgOK = ImageHelper.GetImageFromResources("General.Ok-24.png");
            _imgWarning = ImageHelper.GetImageFromResources("General.Attention-24.png");
            _imgLock = ImageHelper.GetImageFromResources("General.Lock-24.png");
        }

        /// <summary>
        /// Creates every slot up front, whether it will be shown or not. Each slot gets its own
        /// docked LayoutControl with customization off and a root group named by index, e.g.
        /// inputConfigurationGroup3 for input slot 3, inside a collapsed element showing the OK
        /// image. The designer set both accordions' StyleController to layoutControl1; it is
        /// cleared here before any items are added.
        /// </summary>
        private void initAccordions()
        {
            accordionControlInputs.StyleController = null;
            accordionControlOutputs.StyleController = null;
            for (int i = 0; i < MAXINPUTS; i++)
            {
                var layout = new LayoutControl();
                var container = new AccordionContentContainer();
                var element = accordionControlInputs.AddItem();

                layout.Dock = DockStyle.Fill;
                layout.AllowCustomization = false;
                layout.Root.Name = $"inputConfigurationGroup{i}";
                container.Controls.Add(layout);
                element.ContentContainer = container;
                element.Expanded = false;
                element.Style = ElementStyle.Item;
                element.Image = _imgOK;

                _inputAccordionElements[i] = element;
                _inputAccordionContainers[i] = container;
                _inputLayoutGroups[i] = layout.Root;
            }
            
            for (int i = 0; i < MAXOUTPUTS; i++)
            {
                var layout = new LayoutControl();
                var container = new AccordionContentContainer();
                var element = accordionControlOutputs.AddItem();

                layout.Dock = DockStyle.Fill;
                layout.AllowCustomization = false;
                layout.Root.Name = $"outputConfigurationGroup{i}";
                container.Controls.Add(layout);
                element.ContentContainer = container;
                element.Expanded = false;
                element.Style = ElementStyle.Item;
                element.Image = _imgOK;

                _outputAccordionElements[i] = element;
                _outputAccordionContainers[i] = container;
                _outputLayoutGroups[i] = layout.Root;
            }
        }

        /// <summary>
        /// The order of the Add calls fixes each group's index in _containerGroups; adding or
        /// moving a line here shifts every later index.
        /// </summary>
        private void initContainerGroups()
        {
            // Making an array from all the LayoutControlGroups in the layout is tedious work:
            // DataBinder.FindByName won't do it, because some of the the groups don't have names
            // (e.g. for the accordion items). Just making an array out of all the items in the
            // layout isn't enough either, because layout controls don't have indexers. Therefore
            // I build a collection list here.
            var list = new List<LayoutControlGroup>();

            list.Add(inputStatusGroup0);
            list.Add(inputStatusGroup1);
            list.Add(inputStatusGroup2);
            list.Add(inputStatusGroup3);

            list.Add(outputStatusGroup0);
            list.Add(outputStatusGroup1);
            list.Add(outputStatusGroup2);
            list.Add(outputStatusGroup3);

            // AddRange copies the array entries as they are now, so the slot arrays must already
            // be filled.
            list.AddRange(_inputLayoutGroups);
            list.AddRange(_outputLayoutGroups);

            _containerGroups = list.ToArray();
        }

        /// <summary>
        /// Assigning a different model rebuilds and rebinds the view; assigning the same instance
        /// again does nothing. The value must not be null, since createServices dereferences it
        /// straight away.
        /// </summary>
        public xKViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// The information service exists before the layout is built, and visibility and captions
        /// are set after the build. Binding comes last, so DataBinder and the ItemPanel search see
        /// the layout as Build left it.
        /// </summary>
        private void onSetViewModel()
        {
            createServices();
            buildView();
            initView();
            bindView();
        }

        private void createServices()
        {
            // A new InfoControl and service are created for each model assigned, and the model
            // keeps the service.
            _viewModel.InformationService = new Services.Information.InformationService(new InfoControl(), this);
        }

        private void buildView()
        {
            // BeginInit and EndInit bracket the build so layoutControl1 takes in all changes from
            // LayoutBuilder together, with 2-pixel spacing between items.
            layoutControl1.BeginInit();
            LayoutBuilder.Build(_containerGroups, _viewModel, new LayoutBuilderOptions
            {
                ItemSpacing = new DevExpress.XtraLayout.Utils.Padding(2)
            });
            layoutControl1.EndInit();
        }

        /// <summary>
        /// Shows the first InputCount input slots and the first OutputCount output slots, captioned
        /// from InputName and OutputName, and hides the rest. With InputCount 4, slots 0–3 are
        /// shown and 4–10 hidden. A count above the array size is cut off by the loop bound, and a
        /// count of zero hides every slot. The information group's visibility follows
        /// ShowInformations.
        /// </summary>
        private void initView()
        {
            groupInformations.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(_viewModel.ShowInformations);

            for (int i = 0; i < _inputAccordionElements.Length; i++)
            {
                if (i < _viewModel.InputCount)
                {
                    _inputAccordionElements[i].Visible = true;
                    _inputAccordionElements[i].Text = _viewModel.InputName(i);
                }
                else
                {
                    _inputAccordionElements[i].Visible = false;
                }
            }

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
            // DataBinder receives every control in layoutControl1 together with the model.
            DataBinder.Bind(layoutControl1.GetAllControls(), _viewModel);
            setAccordionProperties();


            // Only an InputCount change re-runs initView, which also refreshes the output slots
            // and the information group. Every change, whatever its name, re-applies
            // setAccordionProperties after that, so slots 0 and 1 keep the captions from the
            // model's caption properties.
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "InputCount")
                {
                    initView();
                }

                setAccordionProperties();
            };

            // Only ItemPanels present in layoutControl1 at this moment get an InfoClick handler.
            foreach (var control in layoutControl1.GetAllControls(typeof(ItemPanel)))
            {
                ((ItemPanel)control).InfoClick += (s, e) =>
                {
                    _viewModel.ShowInfo(e.InfoOptions);
                };
            }

            // Button and tile clicks map one-to-one to model calls: Refresh, CommitChanges,
            // SignalReset and Autotest.
            refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
            refreshApplyBar1.ApplyClick += (s, e) => _viewModel.CommitChanges();
            tileSignalReset.ItemClick += (s, e) => _viewModel.SignalReset();
            tileAutotest.ItemClick += (s, e) => _viewModel.Autotest();
        }

        /// <summary>
        /// Applies state to the first two output slots and the first two input slots only,
        /// overwriting the captions initView set for them. A locked output shows the lock image, is
        /// disabled and is collapsed. Because Expanded becomes its old value ANDed with not-locked,
        /// unlocking leaves the slot collapsed until it is opened again.
        /// </summary>
        private void setAccordionProperties()
        {
            _outputAccordionElements[0].Text = _viewModel.O1Caption;
            _outputAccordionElements[0].Image = _viewModel.O1Locked ? _imgLock : _imgOK;
            _outputAccordionElements[0].Expanded = !_viewModel.O1Locked && _outputAccordionElements[0].Expanded;
            _outputAccordionElements[0].Enabled = !_viewModel.O1Locked;
            _outputAccordionElements[1].Text = _viewModel.O2Caption;
            _outputAccordionElements[1].Image = _viewModel.O2Locked ? _imgLock : _imgOK;
            _outputAccordionElements[1].Expanded = !_viewModel.O2Locked && _outputAccordionElements[1].Expanded;
            _outputAccordionElements[1].Enabled = !_viewModel.O2Locked;

            _inputAccordionElements[0].Text = _viewModel.I1Caption;
            // Inputs are never disabled or collapsed here: a warning only swaps the image, and the
            // caption is refreshed.
            _inputAccordionElements[0].Image = _viewModel.I1Warning ? _imgWarning : _imgOK;
            _inputAccordionElements[1].Text = _viewModel.I2Caption;
            _inputAccordionElements[1].Image = _viewModel.I2Warning ? _imgWarning : _imgOK;
        }

        /// <summary>
        /// Paints the tile bar, both column panels, every ReadOnlyTextEdit and both accordions from
        /// the theme. Item backgrounds get SkinBackColor2 in the normal, hovered, pressed and
        /// disabled states alike, so only the text colour changes: the theme colour on hover, or
        /// the theme colour blended with white at 0.3 when pressed.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(tileBarCommands1,
                theme.SkinBackColor, theme.SkinForeColor,
                theme.Color, System.Drawing.Color.White,
                theme.Color, System.Drawing.Color.White,
                theme.Color, System.Drawing.Color.White,
                theme.SkinBorderColor);

            layoutGroupInputs.AppearanceGroup.BackColor = layoutGroupOutputs.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // AllItems yields every layout item; Select takes the hosted control, and OfType keeps
            // only ReadOnlyTextEdit, dropping items that host no control.
            foreach (var control in layoutControl1.AllItems().Select(x => x.Control).OfType<ReadOnlyTextEdit>())
            {
                control.BackColor = theme.SkinBackColor;
                control.ForeColor = theme.SkinForeColor;
            }

            // Colors for input controls.
            AppearanceObject appearance = accordionControlInputs.Appearance.AccordionControl;
            AppearanceObject appearanceNormal = accordionControlInputs.Appearance.ItemWithContainer.Normal;
            // The chained assignment sets the accordion's own background and the normal item
            // background, then keeps the colour for the remaining states.
            System.Drawing.Color backColor = appearance.BackColor = appearanceNormal.BackColor = theme.SkinBackColor2;

            AppearanceObject appearanceHover = accordionControlInputs.Appearance.ItemWithContainer.Hovered;
            appearanceHover.BackColor = backColor;

            AppearanceObject appearancePressed = accordionControlInputs.Appearance.ItemWithContainer.Pressed;
            appearancePressed.BackColor = backColor;

            AppearanceObject appearanceDisabled = accordionControlInputs.Appearance.ItemWithContainer.Disabled;
            appearanceDisabled.BackColor = backColor;

            accordionControlInputs.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            accordionControlInputs.Appearance.ItemWithContainer.Hovered.ForeColor = theme.Color;
            accordionControlInputs.Appearance.ItemWithContainer.Pressed.ForeColor = ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.3);

            // Colors for output controls.
            AppearanceObject appearance2 = accordionControlOutputs.Appearance.AccordionControl;
            AppearanceObject appearanceNormal2 = accordionControlOutputs.Appearance.ItemWithContainer.Normal;
            System.Drawing.Color backColor2 = appearance2.BackColor = appearanceNormal2.BackColor = theme.SkinBackColor2;

            AppearanceObject appearanceHover2 = accordionControlOutputs.Appearance.ItemWithContainer.Hovered;
            appearanceHover2.BackColor = backColor2;

            AppearanceObject appearancePressed2 = accordionControlOutputs.Appearance.ItemWithContainer.Pressed;
            appearancePressed2.BackColor = backColor2;

            AppearanceObject appearanceDisabled2 = accordionControlOutputs.Appearance.ItemWithContainer.Disabled;
            appearanceDisabled2.BackColor = backColor2;

            // Same scheme as the input accordion; in both, the disabled state gets a background
            // colour but no fore colour.
            accordionControlOutputs.Appearance.ItemWithContainer.Normal.ForeColor = theme.SkinForeColor;
            accordionControlOutputs.Appearance.ItemWithContainer.Hovered.ForeColor = theme.Color;
            accordionControlOutputs.Appearance.ItemWithContainer.Pressed.ForeColor = ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.3);
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base class
        /// release the control and its children.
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
        /// Builds the fixed layout tree. A root holds an information row of four version fields;
        /// input and output columns, each with a title, a collapsible status group of four
        /// subgroups and a configuration area hosting an accordion; and a bottom row with the tile
        /// commands and the refresh/apply bar. Texts, fonts and some bounds come from the resource
        /// file through ApplyResources, while BeginInit/EndInit and Suspend/ResumeLayout hold
        /// layout until every item is configured.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xKView));
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            this.layoutControl1 = new LayoutControl();
            this.accordionControlOutputs = new AccordionControl();
            this.accordionControlInputs = new AccordionControl();
            this.refreshApplyBar1 = new RefreshApplyBar();
            this.tileBarCommands1 = new TileBar();
            this.tileBarGroup2 = new TileBarGroup();
            this.tileSignalReset = new TileBarItem();
            this.tileAutotest = new TileBarItem();
            this.lblOutputConfig = new LabelControl();
            this.lblInputConfig = new LabelControl();
            this.lblOutputStatus = new LabelControl();
            this.lblInputStatus = new LabelControl();
            this.lblOutputs = new LabelControl();
            this.lblInputs = new LabelControl();
            this.txtBootVersion = new ReadOnlyTextEdit();
            this.txtHardwareVersion = new ReadOnlyTextEdit();
            this.txtSoftwareVersion = new ReadOnlyTextEdit();
            this.txtSerialNumber = new ReadOnlyTextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.groupInformations = new LayoutControlGroup();
            this.layoutSerialNumber = new LayoutControlItem();
            this.layoutSoftwareVersion = new LayoutControlItem();
            this.layoutHardwareVersion = new LayoutControlItem();
            this.layoutBootVersion = new LayoutControlItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.simpleSeparator2 = new SimpleSeparator();
            this.layoutCommands = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutGroupInputs = new LayoutControlGroup();
            this.layoutInputsTitle = new LayoutControlItem();
            this.simpleSeparator4 = new SimpleSeparator();
            this.layoutInputsStatusGroup = new LayoutControlGroup();
            this.layoutControlItem7 = new LayoutControlItem();
            this.inputStatusGroup0 = new LayoutControlGroup();
            this.inputStatusGroup1 = new LayoutControlGroup();
            this.inputStatusGroup2 = new LayoutControlGroup();
            this.inputStatusGroup3 = new LayoutControlGroup();
            this.emptySpaceInputStatus = new EmptySpaceItem();
            this.simpleSeparator3 = new SimpleSeparator();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutGroupOutputs = new LayoutControlGroup();
            this.layoutOutputsTitle = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.layoutOutputStatusGroup = new LayoutControlGroup();
            this.layoutControlItem8 = new LayoutControlItem();
            this.outputStatusGroup0 = new LayoutControlGroup();
            this.outputStatusGroup1 = new LayoutControlGroup();
            this.outputStatusGroup2 = new LayoutControlGroup();
            this.outputStatusGroup3 = new LayoutControlGroup();
            this.emptySpaceOutputStatus = new EmptySpaceItem();
            this.layoutOutputConfigurationGroup = new LayoutControlGroup();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.simpleSeparator5 = new SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInputStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceOutputStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputConfigurationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.accordionControlOutputs);
            this.layoutControl1.Controls.Add(this.accordionControlInputs);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.tileBarCommands1);
            this.layoutControl1.Controls.Add(this.lblOutputConfig);
            this.layoutControl1.Controls.Add(this.lblInputConfig);
            this.layoutControl1.Controls.Add(this.lblOutputStatus);
            this.layoutControl1.Controls.Add(this.lblInputStatus);
            this.layoutControl1.Controls.Add(this.lblOutputs);
            this.layoutControl1.Controls.Add(this.lblInputs);
            this.layoutControl1.Controls.Add(this.txtBootVersion);
            this.layoutControl1.Controls.Add(this.txtHardwareVersion);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersion);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(539, 394, 960, 1040);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // accordionControlOutputs
            // 
            this.accordionControlOutputs.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.Item.Hovered.Font")));
            this.accordionControlOutputs.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.Item.Normal.Font")));
            this.accordionControlOutputs.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.Item.Pressed.Font")));
            this.accordionControlOutputs.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Disabled.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Disabled.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControlOutputs.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlOutputs.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControlOutputs.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControlOutputs.ExpandElementMode = ExpandElementMode.Single;
            resources.ApplyResources(this.accordionControlOutputs, "accordionControlOutputs");
            this.accordionControlOutputs.Name = "accordionControlOutputs";
            this.accordionControlOutputs.ScrollBarMode = ScrollBarMode.Auto;
            this.accordionControlOutputs.StyleController = this.layoutControl1;
            // 
            // accordionControlInputs
            // 
            this.accordionControlInputs.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.Item.Hovered.Font")));
            this.accordionControlInputs.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionControlInputs.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.Item.Normal.Font")));
            this.accordionControlInputs.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionControlInputs.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.Item.Pressed.Font")));
            this.accordionControlInputs.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionControlInputs.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionControlInputs.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionControlInputs.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionControlInputs.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionControlInputs.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlInputs.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionControlInputs.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionControlInputs.ExpandElementMode = ExpandElementMode.Single;
            resources.ApplyResources(this.accordionControlInputs, "accordionControlInputs");
            this.accordionControlInputs.Name = "accordionControlInputs";
            this.accordionControlInputs.ScrollBarMode = ScrollBarMode.Auto;
            this.accordionControlInputs.StyleController = this.layoutControl1;
            // 
            // refreshApplyBar1
            // 
            this.refreshApplyBar1.ButtonSize = RefreshApplyButtonSize.Normal;
            resources.ApplyResources(this.refreshApplyBar1, "refreshApplyBar1");
            this.refreshApplyBar1.Name = "refreshApplyBar1";
            this.refreshApplyBar1.OtherCommandText = "OtherCmd";
            this.refreshApplyBar1.ShowOtherCommand = false;
            // 
            // tileBarCommands1
            // 
            this.tileBarCommands1.AppearanceItem.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands1.AppearanceItem.Hovered.Font")));
            this.tileBarCommands1.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileBarCommands1.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands1.AppearanceItem.Normal.Font")));
            this.tileBarCommands1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarCommands1.AppearanceItem.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands1.AppearanceItem.Pressed.Font")));
            this.tileBarCommands1.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileBarCommands1.BackColor = System.Drawing.Color.Transparent;
            this.tileBarCommands1.Cursor = Cursors.Default;
            this.tileBarCommands1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarCommands1.Groups.Add(this.tileBarGroup2);
            this.tileBarCommands1.HorizontalContentAlignment = HorzAlignment.Near;
            this.tileBarCommands1.IndentBetweenItems = 6;
            this.tileBarCommands1.ItemSize = 32;
            resources.ApplyResources(this.tileBarCommands1, "tileBarCommands1");
            this.tileBarCommands1.MaxId = 5;
            this.tileBarCommands1.Name = "tileBarCommands1";
            this.tileBarCommands1.ScrollMode = TileControlScrollMode.ScrollButtons;
            this.tileBarCommands1.ShowGroupText = false;
            this.tileBarCommands1.VerticalContentAlignment = VertAlignment.Bottom;
            this.tileBarCommands1.WideTileWidth = 120;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileSignalReset);
            this.tileBarGroup2.Items.Add(this.tileAutotest);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileSignalReset
            // 
            this.tileSignalReset.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = TileItemContentAlignment.MiddleCenter;
            this.tileSignalReset.Elements.Add(tileItemElement1);
            this.tileSignalReset.Id = 1;
            this.tileSignalReset.ItemSize = TileBarItemSize.Wide;
            this.tileSignalReset.Name = "tileSignalReset";
            // 
            // tileAutotest
            // 
            this.tileAutotest.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = TileItemContentAlignment.MiddleCenter;
            this.tileAutotest.Elements.Add(tileItemElement2);
            this.tileAutotest.Id = 4;
            this.tileAutotest.ItemSize = TileBarItemSize.Wide;
            this.tileAutotest.Name = "tileAutotest";
            // 
            // lblOutputConfig
            // 
            this.lblOutputConfig.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputConfig.Appearance.Font")));
            this.lblOutputConfig.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblOutputConfig, "lblOutputConfig");
            this.lblOutputConfig.LineOrientation = LabelLineOrientation.Horizontal;
            this.lblOutputConfig.Name = "lblOutputConfig";
            this.lblOutputConfig.StyleController = this.layoutControl1;
            // 
            // lblInputConfig
            // 
            this.lblInputConfig.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputConfig.Appearance.Font")));
            this.lblInputConfig.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblInputConfig, "lblInputConfig");
            this.lblInputConfig.LineOrientation = LabelLineOrientation.Horizontal;
            this.lblInputConfig.Name = "lblInputConfig";
            this.lblInputConfig.StyleController = this.layoutControl1;
            // 
            // lblOutputStatus
            // 
            this.lblOutputStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputStatus.Appearance.Font")));
            this.lblOutputStatus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblOutputStatus, "lblOutputStatus");
            this.lblOutputStatus.LineOrientation = LabelLineOrientation.Horizontal;
            this.lblOutputStatus.Name = "lblOutputStatus";
            this.lblOutputStatus.StyleController = this.layoutControl1;
            // 
            // lblInputStatus
            // 
            this.lblInputStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputStatus.Appearance.Font")));
            this.lblInputStatus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblInputStatus, "lblInputStatus");
            this.lblInputStatus.LineOrientation = LabelLineOrientation.Horizontal;
            this.lblInputStatus.Name = "lblInputStatus";
            this.lblInputStatus.StyleController = this.layoutControl1;
            // 
            // lblOutputs
            // 
            this.lblOutputs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOutputs.Appearance.Font")));
            this.lblOutputs.Appearance.Options.UseFont = true;
            this.lblOutputs.Appearance.Options.UseTextOptions = true;
            this.lblOutputs.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.lblOutputs, "lblOutputs");
            this.lblOutputs.Name = "lblOutputs";
            this.lblOutputs.StyleController = this.layoutControl1;
            // 
            // lblInputs
            // 
            this.lblInputs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputs.Appearance.Font")));
            this.lblInputs.Appearance.Options.UseFont = true;
            this.lblInputs.Appearance.Options.UseTextOptions = true;
            this.lblInputs.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            resources.ApplyResources(this.lblInputs, "lblInputs");
            this.lblInputs.Name = "lblInputs";
            this.lblInputs.StyleController = this.layoutControl1;
            // 
            // txtBootVersion
            // 
            resources.ApplyResources(this.txtBootVersion, "txtBootVersion");
            this.txtBootVersion.Name = "txtBootVersion";
            this.txtBootVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBootVersion.Properties.Appearance.Font")));
            this.txtBootVersion.Properties.Appearance.Options.UseFont = true;
            this.txtBootVersion.StyleController = this.layoutControl1;
            this.txtBootVersion.TextBold = false;
            this.txtBootVersion.TextSize = 12F;
            // 
            // txtHardwareVersion
            // 
            resources.ApplyResources(this.txtHardwareVersion, "txtHardwareVersion");
            this.txtHardwareVersion.Name = "txtHardwareVersion";
            this.txtHardwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtHardwareVersion.Properties.Appearance.Font")));
            this.txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtHardwareVersion.StyleController = this.layoutControl1;
            this.txtHardwareVersion.TextBold = false;
            this.txtHardwareVersion.TextSize = 12F;
            // 
            // txtSoftwareVersion
            // 
            resources.ApplyResources(this.txtSoftwareVersion, "txtSoftwareVersion");
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font")));
            this.txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtSoftwareVersion.StyleController = this.layoutControl1;
            this.txtSoftwareVersion.TextBold = false;
            this.txtSoftwareVersion.TextSize = 12F;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSerialNumber.Properties.Appearance.Font")));
            this.txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            this.txtSerialNumber.StyleController = this.layoutControl1;
            this.txtSerialNumber.TextBold = false;
            this.txtSerialNumber.TextSize = 12F;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.groupInformations,
            this.simpleSeparator2,
            this.layoutCommands,
            this.layoutControlItem5,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1079, 813);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupInformations
            // 
            this.groupInformations.GroupBordersVisible = false;
            this.groupInformations.Items.AddRange(new BaseLayoutItem[] {
            this.layoutSerialNumber,
            this.layoutSoftwareVersion,
            this.layoutHardwareVersion,
            this.layoutBootVersion,
            this.emptySpaceItem7});
            this.groupInformations.Location = new System.Drawing.Point(0, 0);
            this.groupInformations.Name = "groupInformations";
            this.groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupInformations.Size = new System.Drawing.Size(1059, 56);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font")));
            this.layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            this.layoutSerialNumber.Control = this.txtSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(340, 26);
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.TextSize = new System.Drawing.Size(109, 15);
            // 
            // layoutSoftwareVersion
            // 
            this.layoutSoftwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSoftwareVersion.AppearanceItemCaption.Font")));
            this.layoutSoftwareVersion.AppearanceItemCaption.Options.UseFont = true;
            this.layoutSoftwareVersion.Control = this.txtSoftwareVersion;
            this.layoutSoftwareVersion.Location = new System.Drawing.Point(0, 26);
            this.layoutSoftwareVersion.Name = "layoutSoftwareVersion";
            this.layoutSoftwareVersion.Size = new System.Drawing.Size(340, 26);
            resources.ApplyResources(this.layoutSoftwareVersion, "layoutSoftwareVersion");
            this.layoutSoftwareVersion.TextSize = new System.Drawing.Size(109, 15);
            // 
            // layoutHardwareVersion
            // 
            this.layoutHardwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font")));
            this.layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            this.layoutHardwareVersion.Control = this.txtHardwareVersion;
            this.layoutHardwareVersion.Location = new System.Drawing.Point(340, 26);
            this.layoutHardwareVersion.Name = "layoutHardwareVersion";
            this.layoutHardwareVersion.Size = new System.Drawing.Size(340, 26);
            resources.ApplyResources(this.layoutHardwareVersion, "layoutHardwareVersion");
            this.layoutHardwareVersion.TextSize = new System.Drawing.Size(109, 15);
            // 
            // layoutBootVersion
            // 
            this.layoutBootVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font")));
            this.layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            this.layoutBootVersion.Control = this.txtBootVersion;
            this.layoutBootVersion.Location = new System.Drawing.Point(340, 0);
            this.layoutBootVersion.Name = "layoutBootVersion";
            this.layoutBootVersion.Size = new System.Drawing.Size(340, 26);
            resources.ApplyResources(this.layoutBootVersion, "layoutBootVersion");
            this.layoutBootVersion.TextSize = new System.Drawing.Size(109, 15);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(680, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(375, 52);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1059, 1);
            this.simpleSeparator2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutCommands
            // 
            this.layoutCommands.Control = this.tileBarCommands1;
            this.layoutCommands.Location = new System.Drawing.Point(0, 745);
            this.layoutCommands.MinSize = new System.Drawing.Size(230, 48);
            this.layoutCommands.Name = "layoutCommands";
            this.layoutCommands.Size = new System.Drawing.Size(447, 48);
            this.layoutCommands.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutCommands.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCommands.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.refreshApplyBar1;
            this.layoutControlItem5.Location = new System.Drawing.Point(447, 745);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(612, 48);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutGroupInputs});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 57);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(528, 688);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutGroupInputs
            // 
            this.layoutGroupInputs.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutGroupInputs.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroupInputs.GroupBordersVisible = false;
            this.layoutGroupInputs.Items.AddRange(new BaseLayoutItem[] {
            this.layoutInputsTitle,
            this.simpleSeparator4,
            this.layoutInputsStatusGroup,
            this.simpleSeparator3,
            this.layoutControlGroup5});
            this.layoutGroupInputs.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInputs.Name = "layoutGroupInputs";
            this.layoutGroupInputs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupInputs.Size = new System.Drawing.Size(506, 666);
            this.layoutGroupInputs.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutInputsTitle
            // 
            this.layoutInputsTitle.Control = this.lblInputs;
            this.layoutInputsTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutInputsTitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutInputsTitle.MinSize = new System.Drawing.Size(24, 30);
            this.layoutInputsTitle.Name = "layoutInputsTitle";
            this.layoutInputsTitle.Size = new System.Drawing.Size(506, 30);
            this.layoutInputsTitle.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutInputsTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutInputsTitle.TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(506, 1);
            // 
            // layoutInputsStatusGroup
            // 
            this.layoutInputsStatusGroup.ExpandButtonVisible = true;
            this.layoutInputsStatusGroup.GroupBordersVisible = false;
            this.layoutInputsStatusGroup.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem7,
            this.inputStatusGroup0,
            this.inputStatusGroup1,
            this.inputStatusGroup2,
            this.inputStatusGroup3,
            this.emptySpaceInputStatus});
            this.layoutInputsStatusGroup.Location = new System.Drawing.Point(0, 31);
            this.layoutInputsStatusGroup.Name = "layoutInputsStatusGroup";
            this.layoutInputsStatusGroup.Size = new System.Drawing.Size(506, 65);
            this.layoutInputsStatusGroup.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblInputStatus;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(482, 29);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // inputStatusGroup0
            // 
            this.inputStatusGroup0.GroupBordersVisible = false;
            this.inputStatusGroup0.Location = new System.Drawing.Point(0, 29);
            this.inputStatusGroup0.Name = "inputStatusGroup0";
            this.inputStatusGroup0.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup0.Size = new System.Drawing.Size(27, 12);
            // 
            // inputStatusGroup1
            // 
            this.inputStatusGroup1.GroupBordersVisible = false;
            this.inputStatusGroup1.Location = new System.Drawing.Point(27, 29);
            this.inputStatusGroup1.Name = "inputStatusGroup1";
            this.inputStatusGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup1.Size = new System.Drawing.Size(27, 12);
            // 
            // inputStatusGroup2
            // 
            this.inputStatusGroup2.GroupBordersVisible = false;
            this.inputStatusGroup2.Location = new System.Drawing.Point(54, 29);
            this.inputStatusGroup2.Name = "inputStatusGroup2";
            this.inputStatusGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup2.Size = new System.Drawing.Size(27, 12);
            // 
            // inputStatusGroup3
            // 
            this.inputStatusGroup3.GroupBordersVisible = false;
            this.inputStatusGroup3.Location = new System.Drawing.Point(81, 29);
            this.inputStatusGroup3.Name = "inputStatusGroup3";
            this.inputStatusGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.inputStatusGroup3.Size = new System.Drawing.Size(26, 12);
            // 
            // emptySpaceInputStatus
            // 
            this.emptySpaceInputStatus.AllowHotTrack = false;
            this.emptySpaceInputStatus.Location = new System.Drawing.Point(107, 29);
            this.emptySpaceInputStatus.Name = "emptySpaceInputStatus";
            this.emptySpaceInputStatus.Size = new System.Drawing.Size(375, 12);
            this.emptySpaceInputStatus.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 96);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(506, 1);
            this.simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup5.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 97);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(506, 569);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblInputConfig;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(482, 29);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.accordionControlInputs;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(482, 516);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutGroupOutputs});
            this.layoutControlGroup3.Location = new System.Drawing.Point(528, 57);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(531, 688);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutGroupOutputs
            // 
            this.layoutGroupOutputs.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutGroupOutputs.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroupOutputs.GroupBordersVisible = false;
            this.layoutGroupOutputs.Items.AddRange(new BaseLayoutItem[] {
            this.layoutOutputsTitle,
            this.simpleSeparator1,
            this.layoutOutputStatusGroup,
            this.layoutOutputConfigurationGroup,
            this.simpleSeparator5});
            this.layoutGroupOutputs.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOutputs.Name = "layoutGroupOutputs";
            this.layoutGroupOutputs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOutputs.Size = new System.Drawing.Size(509, 666);
            this.layoutGroupOutputs.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutOutputsTitle
            // 
            this.layoutOutputsTitle.Control = this.lblOutputs;
            this.layoutOutputsTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutOutputsTitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutOutputsTitle.MinSize = new System.Drawing.Size(24, 30);
            this.layoutOutputsTitle.Name = "layoutOutputsTitle";
            this.layoutOutputsTitle.Size = new System.Drawing.Size(509, 30);
            this.layoutOutputsTitle.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutOutputsTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOutputsTitle.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(509, 1);
            // 
            // layoutOutputStatusGroup
            // 
            this.layoutOutputStatusGroup.ExpandButtonVisible = true;
            this.layoutOutputStatusGroup.GroupBordersVisible = false;
            this.layoutOutputStatusGroup.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem8,
            this.outputStatusGroup0,
            this.outputStatusGroup1,
            this.outputStatusGroup2,
            this.outputStatusGroup3,
            this.emptySpaceOutputStatus});
            this.layoutOutputStatusGroup.Location = new System.Drawing.Point(0, 31);
            this.layoutOutputStatusGroup.Name = "layoutOutputStatusGroup";
            this.layoutOutputStatusGroup.Size = new System.Drawing.Size(509, 65);
            this.layoutOutputStatusGroup.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblOutputStatus;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(485, 29);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // outputStatusGroup0
            // 
            this.outputStatusGroup0.GroupBordersVisible = false;
            this.outputStatusGroup0.Location = new System.Drawing.Point(0, 29);
            this.outputStatusGroup0.Name = "outputStatusGroup0";
            this.outputStatusGroup0.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup0.Size = new System.Drawing.Size(12, 12);
            // 
            // outputStatusGroup1
            // 
            this.outputStatusGroup1.GroupBordersVisible = false;
            this.outputStatusGroup1.Location = new System.Drawing.Point(12, 29);
            this.outputStatusGroup1.Name = "outputStatusGroup1";
            this.outputStatusGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup1.Size = new System.Drawing.Size(12, 12);
            // 
            // outputStatusGroup2
            // 
            this.outputStatusGroup2.GroupBordersVisible = false;
            this.outputStatusGroup2.Location = new System.Drawing.Point(24, 29);
            this.outputStatusGroup2.Name = "outputStatusGroup2";
            this.outputStatusGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup2.Size = new System.Drawing.Size(12, 12);
            // 
            // outputStatusGroup3
            // 
            this.outputStatusGroup3.GroupBordersVisible = false;
            this.outputStatusGroup3.Location = new System.Drawing.Point(36, 29);
            this.outputStatusGroup3.Name = "outputStatusGroup3";
            this.outputStatusGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.outputStatusGroup3.Size = new System.Drawing.Size(12, 12);
            // 
            // emptySpaceOutputStatus
            // 
            this.emptySpaceOutputStatus.AllowHotTrack = false;
            this.emptySpaceOutputStatus.Location = new System.Drawing.Point(48, 29);
            this.emptySpaceOutputStatus.Name = "emptySpaceOutputStatus";
            this.emptySpaceOutputStatus.Size = new System.Drawing.Size(437, 12);
            this.emptySpaceOutputStatus.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutOutputConfigurationGroup
            // 
            this.layoutOutputConfigurationGroup.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutOutputConfigurationGroup.AppearanceGroup.Options.UseBackColor = true;
            this.layoutOutputConfigurationGroup.BackgroundImageOptions.Layout = ImageLayout.Tile;
            this.layoutOutputConfigurationGroup.BackgroundImageOptions.Visible = true;
            this.layoutOutputConfigurationGroup.GroupBordersVisible = false;
            this.layoutOutputConfigurationGroup.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem9});
            this.layoutOutputConfigurationGroup.Location = new System.Drawing.Point(0, 97);
            this.layoutOutputConfigurationGroup.Name = "layoutOutputConfigurationGroup";
            this.layoutOutputConfigurationGroup.Size = new System.Drawing.Size(509, 569);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblOutputConfig;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(485, 29);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.accordionControlOutputs;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(485, 516);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 96);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(509, 1);
            this.simpleSeparator5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // 
            // xKView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "xKView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControlInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputStatusGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInputStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStatusGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceOutputStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputConfigurationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only child of this control; bindView and ApplyTheme search its controls and items.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtSerialNumber;
        private LayoutControlGroup groupInformations;
        private LabelControl lblOutputs;
        private LabelControl lblInputs;
        private LayoutControlItem layoutInputsTitle;
        private LayoutControlItem layoutOutputsTitle;
        private LabelControl lblOutputConfig;
        private LabelControl lblInputConfig;
        private LabelControl lblOutputStatus;
        private LabelControl lblInputStatus;
        private TileBar tileBarCommands1;
        private TileBarGroup tileBarGroup2;
        private TileBarItem tileSignalReset;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private SimpleSeparator simpleSeparator4;
        private LayoutControlGroup layoutOutputStatusGroup;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Positions 4–7 of _containerGroups, sized in sizeLayout like the input status groups.
        /// </summary>
        private LayoutControlGroup outputStatusGroup0;
        private LayoutControlGroup outputStatusGroup1;
        private LayoutControlGroup layoutOutputConfigurationGroup;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup outputStatusGroup2;
        private LayoutControlGroup outputStatusGroup3;
        private EmptySpaceItem emptySpaceOutputStatus;
        private TileBarItem tileAutotest;
        private LayoutControlItem layoutSerialNumber;
        private LayoutControlItem layoutSoftwareVersion;
        private LayoutControlItem layoutHardwareVersion;
        private LayoutControlItem layoutBootVersion;
        private EmptySpaceItem emptySpaceItem7;
        private RefreshApplyBar refreshApplyBar1;
        private LayoutControlItem layoutCommands;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutGroupInputs;
        private LayoutControlGroup layoutInputsStatusGroup;
        private LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Positions 0–3 of _containerGroups; sizeLayout gives these four equal widths.
        /// </summary>
        private LayoutControlGroup inputStatusGroup0;
        private LayoutControlGroup inputStatusGroup1;
        private LayoutControlGroup inputStatusGroup2;
        private LayoutControlGroup inputStatusGroup3;
        private EmptySpaceItem emptySpaceInputStatus;
        private SimpleSeparator simpleSeparator3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutGroupOutputs;
        private SimpleSeparator simpleSeparator5;
        /// <summary>
        /// Both accordions receive their slot items in initAccordions and their colours in
        /// ApplyTheme.
        /// </summary>
        private AccordionControl accordionControlOutputs;
        private AccordionControl accordionControlInputs;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem9;
    }
}
