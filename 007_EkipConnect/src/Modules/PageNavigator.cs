/*
 * A WinForms user control that lists a view model's pages in an accordion menu and keeps the
 * selected page in step with the view model. Assigning ViewModel builds the accordion from the
 * page collection, binds SelectedPage both ways to the view model's SelectedPage, and subscribes
 * to page validity and accessibility changes, which rebuild and rebind again. Each accordion
 * element carries its Page in Tag, and the two converters map between elements and pages in either
 * direction. Applying a theme restyles the accordion and rebuilds it while keeping the current
 * selection.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class PageNavigator : ThemedControl
    {
        private PageNavigatorViewModel _viewModel;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private AccordionControl accordionControl1;
        private AccordionControlElement accordionControlElement1;
        private LayoutControlItem layoutControlItem1;
        private static readonly System.Drawing.Font itemFont = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);

        /// <summary>
        /// InitializeComponent must run first, because initAccordion and initEventHandlers both use
        /// accordionControl1, which it creates.
        /// </summary>
        public PageNavigator()
        {
            InitializeComponent();
            initAccordion();
            initEventHandlers();
        }

        public PageNavigatorViewModel ViewModel
        {
            get => _viewModel;
            // The old model is unsubscribed before it is replaced, so its events no longer rebuild
            // this control. Assigning null only unsubscribes: onSetViewModel returns early, so the
            // accordion and bindings stay as they were.
            set
            {
                if (!(_viewModel is null))
                {
                    _viewModel.PageValidityChanged -= onViewModelPagesChanged;
                    _viewModel.PageAccessibilityChanged -= onViewModelPagesChanged;
                }
                _viewModel = value;
                onSetViewModel();
            }
        }

        public Page SelectedPage
        {
            // Yields null when nothing is selected or the element's Tag is not a Page; the setter
            // maps a page that has no element to null.
            get => elementToPageConverter(accordionControl1.SelectedElement);
            set => accordionControl1.SelectedElement = pageToElementConverter(value);
        }

        // Events

        public event EventHandler SelectedPageChanged;

        // Event Handlers

        private void initAccordion()
        {
            // The designer sets layoutControl1 as the accordion's style controller; clearing it
            // here detaches the accordion from that controller.
            accordionControl1.StyleController = null;
        }

        private void initEventHandlers()
        {
            // The event is re-raised for every change of selected element, whether from the user
            // or from the setter.
            accordionControl1.SelectedElementChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        // Methods

        private void expandAll()
        {
            // Only root-level elements are expanded; elements nested inside groups keep their
            // state.
            foreach (AccordionControlElement element in accordionControl1.Elements)
            {
                element.Expanded = true;
            }
        }

        private void collapseAll()
        {
            foreach (AccordionControlElement element in accordionControl1.Elements)
            {
                element.Expanded = false;
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel is null)
            {
                return;
            }

            buildView();
            bindView();
            // These handlers are removed from the previous view model when another is assigned
            // and when this control is disposed.
            _viewModel.PageValidityChanged += onViewModelPagesChanged;
            _viewModel.PageAccessibilityChanged += onViewModelPagesChanged;
        }

        /// <summary>
        /// Both view model events share this handler. Each call discards and recreates every
        /// element, so the selection held by the old elements is lost, and the SelectedPage binding
        /// is then created anew.
        /// </summary>
        private void onViewModelPagesChanged(object sender, EventArgs e)
        {
            buildView();
            bindView();
        }

        private void buildView()
        {
            if (!(_viewModel is null))
            {
                buildAccordion(_viewModel.Pages);
            }
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            // Clearing first keeps repeated rebuilds from stacking a second binding on
            // SelectedPage.
            DataBinder.ClearBindings(this);
            DataBinder.SetBinding(this, nameof(SelectedPage), _viewModel, nameof(PageNavigatorViewModel.SelectedPage), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Only visible ParamsPage, HistoryPage and ContainerPage entries reach the root. A
        /// container becomes a group only if at least one page named in its ChildNames is visible,
        /// and its children, of any page type, are added in ChildNames order. For example,
        /// container A listing B (visible) and C (hidden) gives group A holding only B, and B does
        /// not also appear at the root.
        /// </summary>
        private void buildAccordion(PageCollection pages)
        {
            accordionControl1.Elements.Clear();
            foreach (Page page in pages.Where(x => x.Visible && (x is ParamsPage || x is HistoryPage || x is ContainerPage)))
            {
                if (page is ContainerPage)
                {
                    ContainerPage containerPage = page as ContainerPage;
                    if (pages.Where(x => containerPage.ChildNames.Contains(x.Name) && x.Visible).Any())
                    {
                        var containerElement = new AccordionControlElement()
                        {
                            Style = ElementStyle.Group,
                            Text = page.Name,
                            Tag = page,
                            Image = ImageHelper.GetColoredRectangle(ThemeManager.Theme.Color, page.Name),
                            HeaderIndent = 10
                        };
                        accordionControl1.Elements.Add(containerElement);
                        foreach (string childName in containerPage.ChildNames)
                        {
                            // A child name that matches no page is skipped; if several pages share
                            // the name, the first one in the collection is used.
                            if (pages.Any(x => x.Name == childName) && pages.First(x => x.Name == childName).Visible)
                            {
                                Page childPage = pages.First(x => x.Name == childName);
                                var childElement = new AccordionControlElement()
                                {
                                    Style = ElementStyle.Item,
                                    Text = childPage.Name,
                                    Tag = childPage,
                                    Image = ImageHelper.GetImageFromResources("Classic.Empty-32x12.png"),
                                    HeaderIndent = 10
                                };
                                containerElement.Elements.Add(childElement);
                            }
                        }
                    }
                }
                else
                {
                    // A non-container page is skipped if a visible container lists it as a child,
                    // so a child is not listed twice, whatever the enumeration order.
                    if (!pages.Any(x => x.Visible && x is ContainerPage c && c.ChildNames.Contains(page.Name)))
                    {
                        var childElement = new AccordionControlElement()
                        {
                            Style = ElementStyle.Item,
                            Text = page.Name,
                            Tag = page,
                            Image = ImageHelper.GetColoredRectangle(ThemeManager.Theme.Color, page.Name),
                            HeaderIndent = 10
                        };
                        accordionControl1.Elements.Add(childElement);
                    }
                }
            }
        }

        // Converters

        private Page elementToPageConverter(AccordionControlElement element)
        {
            if (element is null)
            {
                return null;
            }

            return element.Tag as Page;
        }

        private AccordionControlElement pageToElementConverter(Page page)
        {
            // Collects root items plus the items one level inside groups; elements nested deeper
            // are not searched. Union drops any element found twice.
            IEnumerable<AccordionControlElement> items = accordionControl1.Elements
                .Where(x => x.Style == ElementStyle.Item)
                .Union(accordionControl1.Elements
                    .Where(x => x.Style == ElementStyle.Group)
                    .SelectMany(x => x.Elements.Where(y => y.Style == ElementStyle.Item))
                );

            // Tags are compared by reference, so only the same Page instance that was used to
            // build the element matches. A null page, an empty accordion, or a hidden or
            // filtered-out page gives null.
            if (page is null || items.IsNullOrEmpty() || !items.Any(x => x.Tag == page))
            {
                return null;
            }

            return items.First(x => x.Tag == page);
        }

        // Apply Theme

        protected override void ApplyTheme(Theme theme)
        {
            _ = accordionControl1.Appearance.AccordionControl;
            AccordionControlElementAppearances item = accordionControl1.Appearance.Item;
            AccordionControlElementAppearances group = accordionControl1.Appearance.Group;
            item.Normal.BackColor = group.Normal.BackColor = theme.SkinBackColor2;
            // The pressed state uses a larger blend factor than the hovered state (0.6 against
            // 0.3).
            item.Hovered.BackColor = group.Hovered.BackColor = ColorHelper.Blend(theme.SkinBackColor2, theme.SkinBackColor, 0.3);
            item.Pressed.BackColor = group.Pressed.BackColor = ColorHelper.Blend(theme.SkinBackColor2, theme.SkinBackColor, 0.6);
            // One Font, created once and shared by every navigator, serves all six appearance states.
            item.Normal.Font = item.Hovered.Font = item.Pressed.Font = group.Normal.Font = group.Hovered.Font = group.Pressed.Font = itemFont;
            // The rebuild recreates every element, so the selection is saved first. It is then
            // matched back by Page reference; if the page is no longer shown, the selection
            // becomes null.
            Page selectedPage = SelectedPage;
            // Rebuilding recolours the rectangle images from ThemeManager.Theme.Color.
            buildView();
            SelectedPage = selectedPage;
        }

        // Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Without this, the view model's event lists would keep referring to this control and
            // could rebuild it after disposal.
            if (disposing && !(_viewModel is null))
            {
                _viewModel.PageValidityChanged -= onViewModelPagesChanged;
                _viewModel.PageAccessibilityChanged -= onViewModelPagesChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer's sample element stays in the accordion until buildAccordion first clears
        /// Elements, and the StyleController set here is later cleared by initAccordion.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            accordionControl1 = new AccordionControl();
            accordionControlElement1 = new AccordionControlElement();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)accordionControl1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(accordionControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(369, 619);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            //
            // accordionControl1
            //
            accordionControl1.AllowItemSelection = true;
            accordionControl1.DistanceBetweenRootGroups = 8;
            accordionControl1.Elements.AddRange(new AccordionControlElement[] { accordionControlElement1 });
            accordionControl1.GroupHeight = 32;
            accordionControl1.ItemHeight = 32;
            accordionControl1.Location = new System.Drawing.Point(2, 2);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = ScrollBarMode.Touch;
            accordionControl1.Size = new System.Drawing.Size(365, 615);
            accordionControl1.StyleController = layoutControl1;
            accordionControl1.TabIndex = 4;
            accordionControl1.Text = "accordionControl1";
            //
            // accordionControlElement1
            //
            accordionControlElement1.Name = "accordionControlElement1";
            accordionControlElement1.Text = "Element1";
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(369, 619);
            layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = accordionControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(369, 619);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // PageNavigator
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PageNavigator";
            Size = new System.Drawing.Size(369, 619);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)accordionControl1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
