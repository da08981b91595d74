/*
 * Builds the WinForms view of a parameters page. Each group with a valid version and at least one
 * non-hidden variable or action becomes an accordion element holding its own layout control, and
 * the groups are split between a left and a right accordion. A layout is filled at build time only
 * if its group is visible and expanded; otherwise it is filled when the group's expand state first
 * changes. Groups and rows re-apply their visibility on validity-rule and role changes, and clicks
 * on variable captions or on a group's ellipsis button open the control's popup menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.Utils.Win;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules
{
    public class ParamsPageBuilder
    {
        /// <summary>
        /// Построить представление страницы конфигурации
        /// </summary>
        public void BuildParamsView(ParamsPageControl ctrl)
        {
            // BeginUpdate and EndUpdate bracket the whole rebuild so neither accordion redraws per
            // element; existing elements are cleared first, so calling this again replaces the
            // content.
            AccordionControl left = ctrl.LeftAccordion, right = ctrl.RightAccordion;
            left.BeginUpdate();
            right.BeginUpdate();

            left.Elements.Clear();
            right.Elements.Clear();

            ParamsPage pageModel = ctrl.ViewModel.ParamsPage;

            // A group qualifies only if its version is valid and it has something non-hidden to
            // show, and Union drops duplicate entries. Group visibility is not filtered here but
            // applied per element by setGroupVisibility.
            IEnumerable<DeviceData> groups = pageModel.VariableGroups
                .Where(x => x.VersionValid && x.Variables.Any(y => !y.Hidden))
                .Union<DeviceData>(pageModel.ActionGroups
                .Where(x => x.VersionValid && x.Actions.Any(y => !y.Hidden)));
            int totalItems = groups.Count();
            // Indexes below half the count, rounded up, go to the left accordion and the rest to
            // the right: with 5 groups, 5 / 2 + 5 % 2 = 3, so indexes 0–2 go left and 3–4 go
            // right.
            for (int i = 0; i < totalItems; i++)
            {
                DeviceData group = groups.ElementAt(i);
                LayoutControl layout = new LayoutControl
                {
                    Dock = DockStyle.Fill,
                    AllowCustomization = false
                };

                layout.Root.AppearanceGroup.BackColor = Color.White;

                // Обработка кликов на заголовках
                layout.MouseClick += (s, e) =>
                {
                    // The menu opens only for clicks on a layout item tagged with a Variable;
                    // action items carry no tag, so clicks on them are ignored.
                    LayoutHitInfo hitInfo = layout.CalcHitInfo(e.Location);
                    if (hitInfo.Item is LayoutControlItem item)
                    {
                        if (item.Tag is Variable variable)
                        {
                            // The menu is anchored at the item's parent group in screen
                            // coordinates, moved 12 pixels right and down: a group at (0, 40) on a
                            // layout whose client origin is at screen (300, 200) gives (312, 252).
                            Point point = layout.PointToScreen(item.Parent.Location);
                            point.Y += 12;
                            point.X += 12;

                            ctrl.ShowPopupMenu(point, variable);
                        }
                    }
                };

                // Filling is deferred for collapsed or hidden groups; expandStateChanging fills
                // them later, and the empty-root check in PopulateLayout keeps that from adding
                // the rows twice.
                if (group.Visible && group.Expanded) PopulateLayout(layout, group);

                // Добавляем в прокручиваемый аккордеон справа или слева
                AccordionContentContainer container = new AccordionContentContainer();
                container.Controls.Add(layout);

                AccordionControlElement item1 = new AccordionControlElement(ElementStyle.Item)
                {
                    Text = group.Name,
                    Expanded = group.Expanded,
                    Tag = group
                };

                item1.ContentContainer = container;

                // Иконка с тремя точками
                AccordionContextButton button = new AccordionContextButton();
                button.AlignmentOptions.Panel = ContextItemPanel.Center;
                button.AlignmentOptions.Position = ContextItemPosition.Far;
                button.ImageOptionsCollection.ItemNormal.Image = ImageHelper.GetImageFromResources("Classic.Ellipsis-16.png");
                button.ImageOptionsCollection.ItemHovered.Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Classic.Ellipsis-16.png"), ThemeManager.Theme.Color);
                button.ImageOptionsCollection.ItemPressed.Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Classic.Ellipsis-16.png"), ColorHelper.Blend(ThemeManager.Theme.Color, Color.White, 0.3));
                // The group menu opens at the current cursor position, 10 pixels higher, rather
                // than at the button.
                button.Click += (s, e) =>
                    {
                        Point point = Cursor.Position;
                        point.Y -= 10;

                        ctrl.ShowPopupMenu(point, group);
                    };
                item1.ContextButtons.Add(button);

                (i < totalItems / 2 + totalItems % 2 ? left : right).Elements.Add(item1);

                // Visibility is set once the element has been added, and it is set again whenever
                // the group's validity rule changes or, for protected groups, the current role
                // changes.
                setGroupVisibility(item1, group);
            }

            // The expand handlers are subscribed only after the build, so setting Expanded on the
            // new elements above never runs them.
            left.EndUpdate();
            right.EndUpdate();

            // Развернуть/свернуть
            left.ExpandStateChanging += expandStateChanging;
            left.ExpandStateChanged += expandStateChanged;

            right.ExpandStateChanging += expandStateChanging;
            right.ExpandStateChanged += expandStateChanged;
        }

        private void setGroupVisibility(AccordionControlElement item, DeviceData group)
        {
            item.Visible = group.Visible;

            if (group.ValidityRule != null)
            {
                group.ValidityRule.RuleChanged += (s, e) => item.Visible = group.Visible;
            }

            if (group.Protection != RoleType.None)
            {
                RoleManager.RoleChanged += (s, e) => item.Visible = group.Visible;
            }
        }

        private DateTime t0, t1;

        private void expandStateChanging(object sender, ExpandStateChangingEventArgs e)
        {
            // Разворачивается
            t0 = DateTime.Now;
            // The first control in the content container is the LayoutControl added during the
            // build, and the element's Tag holds the group. This runs before every expand state
            // change, and PopulateLayout leaves a filled layout untouched.
            LayoutControl layout = (e.Element.ContentContainer.Controls[0] as LayoutControl);
            PopulateLayout(layout, e.Element.Tag as DeviceData);
        }

        private void PopulateLayout(LayoutControl layout, DeviceData group)
        {
            // An empty root means the group has not been filled yet, so each layout is filled once
            // and later calls do nothing.
            if(!layout.Root.Items.Any())
            {
                if (group is VariableGroup variables)
                {
                    populateLayoutGroup(layout.Root, variables.Variables);
                }
                
                if(group is ActionGroup actions)
                {
                    populateLayoutGroup(layout.Root, actions.Actions);
                }
            }
        }

        private void expandStateChanged(object sender, ExpandStateChangedEventArgs e)
        {
            // Развернулось
            t1 = DateTime.Now;
        }

        private readonly Font defaultFont = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// One counter serves every populate call of this builder and is never reset, so the
        /// control, item and group names stay distinct across all groups: ctrl0, itemCtrl0,
        /// groupCtrl0, then ctrl1 and so on.
        /// </summary>
        int i = 0;
        private void populateLayoutGroup(LayoutControlGroup layoutGroup, VariableCollection variables)
        {

            layoutGroup.BeginUpdate();

            layoutGroup.AppearanceItemCaption.Font = defaultFont;

            // Hidden variables get no control at all; variables that are only not Visible still
            // get a row, and setVariableVisibility toggles its wrapping group.
            foreach (Variable variable in variables.Where(x => !x.Hidden))
            {
                int g = i++;
                Control control = PageEditorFactory.CreateControlForVariable(variable);
                control.Name = $"ctrl{g}";

                LayoutControlItem layoutControlItem = new LayoutControlItem
                {
                    Name = $"itemCtrl{g}",
                    Control = control,
                    Text = variable.Name,
                    TextVisible = true,
                    Tag = variable
                };

                alignControlInLayoutItem(control, layoutControlItem);

                // Each row gets its own borderless group, and its visibility is applied to that
                // group rather than to the item.
                LayoutControlGroup layoutControlGroup = new LayoutControlGroup {
                    Name = $"groupCtrl{g}",
                    GroupBordersVisible = false
                };

                setVariableVisibility(layoutControlGroup, variable);

                layoutControlGroup.Add(layoutControlItem);
                layoutGroup.Add(layoutControlGroup);
            }

            layoutGroup.EndUpdate();
        }

        private void populateLayoutGroup(LayoutControlGroup layoutGroup, ActionCollection actions)
        {
            layoutGroup.BeginUpdate();

            layoutGroup.AppearanceItemCaption.Font = defaultFont;

            foreach (Models.Action action in actions.Where(x => !x.Hidden))
            {
                int g = i++;
                Control control = PageEditorFactory.CreateControlForAction(action);
                control.Name = $"ctrl{g}";

                LayoutControlItem layoutControlItem = new LayoutControlItem
                {
                    Name = $"itemCtrl{g}",
                    Control = control,
                    TextVisible = false
                };

                alignControlInLayoutItem(control, layoutControlItem);

                LayoutControlGroup layoutControlGroup = new LayoutControlGroup
                {
                    Name = $"groupCtrl{g}",
                    GroupBordersVisible = false
                };

                setActionVisibility(layoutControlGroup, action);

                layoutControlGroup.Add(layoutControlItem);
                layoutGroup.Add(layoutControlGroup);
            }

            layoutGroup.EndUpdate();
        }

        private void alignControlInLayoutItem(Control ctrl, LayoutControlItem item)
        {
            // Костыль: LabelList не имеет свойства AutoSizeInLayoutControl, нужно вручную выравнивать
            // В остальных контролах выравнивается через свойство
            Type controlType = ctrl.GetType();

            // Controls with an AutoSizeInLayoutControl property, found by reflection, get it set
            // to true along with custom size constraints and middle-right alignment; other
            // controls keep the layout item's default sizing.
            if (controlType.GetProperty("AutoSizeInLayoutControl") != null)
            {
                controlType.GetProperty("AutoSizeInLayoutControl").SetValue(ctrl, true);
                item.SizeConstraintsType = SizeConstraintsType.Custom;
                item.ControlAlignment = ContentAlignment.MiddleRight;
            }
        }

        private void setVariableVisibility(LayoutControlGroup group, Variable variable)
        {
            // Visibility follows variable.Visible now, and it is read again on each validity-rule
            // change and, for protected variables, on each role change.
            group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(variable.Visible);

            if (variable.ValidityRule != null)
            {
                variable.ValidityRule.RuleChanged += (s, e) => group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(variable.Visible);
            }

            if (variable.Protection != RoleType.None)
            {
                RoleManager.RoleChanged += (s, e) => group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(variable.Visible);
            }
        }

        private void setActionVisibility(LayoutControlGroup group, Models.Action action)
        {
            // Actions use the same visibility wiring as variables, applied to the action's
            // wrapping group.
            group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(action.Visible);

            if (action.ValidityRule != null)
            {
                action.ValidityRule.RuleChanged += (s, e) => group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(action.Visible);
            }

            if (action.Protection != RoleType.None)
            {
                RoleManager.RoleChanged += (s, e) => group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(action.Visible);
            }
        }
    }
}
