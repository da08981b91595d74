/*
 * Builds DevExpress layout forms from property metadata. For each property with a LayoutAttribute,
 * a borderless group holding a title label, an info icon, an editor, an optional separator and a
 * spacer is built, arranged and added to the container whose Name matches the attribute's group.
 * Only after every property is inserted does a second pass walk each container and align the rows
 * captioned on the left: titles keep their width, spacers pad out to the widest title and editors
 * take the height of the tallest editor. That pass finds items again by a name prefix plus the
 * property name, so those names are the only link between the two passes. BuildPage wraps this: it
 * creates the LayoutControl and its groups, fills them from metadata or falls back to
 * LayoutBuilder.Build, hides empty groups and binds the editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using EkipConnect.DataAnnotation;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Services.Information;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services;

using Control = System.Windows.Forms.Control;
using System.Windows.Forms;

namespace EkipConnect.Modules
{

    /// <summary>
    /// Keeps no state between calls apart from the shared editor font and the CustomInitEditor
    /// subscribers, so one instance can build several layouts.
    /// </summary>
    public class LayoutBuilder2
    {
        /// <summary>
        /// One Font instance shared by every label, text, combo and date editor this builder
        /// creates; the size is in pixels, not points.
        /// </summary>
        private readonly Font font = new Font("Helvetica Neue eText Pro Light", 12, GraphicsUnit.Pixel);

        /// <summary>
        /// Raised once per property that is handed to createEditorItem, before the item is built;
        /// the Control in the arguments is null when the property has no EditAttribute or an editor
        /// type with no case.
        /// </summary>
        public event EventHandler<CustomInitEditorEventArgs> CustomInitEditor;

        public void Build(IMetadataProvider metadata, IEnumerable<LayoutGroup> containers, LayoutBuilderOptions options = null)
        {
            // A null options argument falls back to the defaults of a new LayoutBuilderOptions.
            options = options ?? new LayoutBuilderOptions();

            // All properties go in before any resizing, because the resize pass needs the widest
            // title and the tallest editor of the whole container.
            foreach (var propertyName in metadata.GetPropertyNames())
                inserItemsInContainer(metadata, propertyName, containers, options);

            foreach (var container in containers)
                resizeItemsInContainer(metadata, container);
        }

        /// <summary>
        /// A page of its own for a view model: a group for each name and caption (no caption, no
        /// header), filled from the metadata its MetadataType provider builds, else from its Display
        /// attributes, and bound to the model; docked at the top.
        /// </summary>
        public LayoutControl BuildPage(object model, params (string Name, string Caption)[] groups)
        {
            // A fresh control per call; the groups below are added to its Root, so a caption of
            // null gives a group with no visible header.
            var layout = new LayoutControl { UseLocalBindingContext = true };
            var containers = groups.Select(x =>
            {
                var group = layout.Root.AddGroup(x.Caption);
                group.Name = x.Name;
                group.TextVisible = x.Caption != null;
                return group;
            }).ToArray();
            // A null result means the model has no metadata provider, and the page is built from
            // its Display attributes instead.
            var metadata = MetadataTypeDescriptionProvider.GetMetadata(model);

            // BeginInit and EndInit bracket the build so the items and the Visibility changes
            // below land as one batch of layout changes.
            layout.BeginInit();
            if (metadata != null)
                Build(metadata, containers);
            else
                LayoutBuilder.Build(containers, model);
            // A group the model has nothing for is left out.
            foreach (var group in containers.Where(x => x.Items.Count == 0))
                group.Visibility = LayoutVisibility.Never;
            layout.EndInit();

            // The same metadata-or-not choice as the build, so each page is bound the same way it
            // was filled.
            if (metadata != null)
                layout.GetControlsDictionary().Bind(metadata);
            else
                DataBinder.Bind(layout.GetAllControls(), model);
            // As high as its editors need, not stretched over the room it is given.
            layout.Dock = DockStyle.Top;
            // Size.Empty as the proposed size asks the control for its own preferred height, which
            // is then fixed because Dock is Top.
            layout.Height = layout.GetPreferredSize(Size.Empty).Height;
            return layout;
        }

        private void inserItemsInContainer(IMetadataProvider metadata, string propertyName, IEnumerable<LayoutGroup> containers, LayoutBuilderOptions options)
        {
            // A property without a LayoutAttribute gets no row at all, even if it has DisplayName
            // or Edit attributes.
            var attLayout = metadata.GetAttribute<LayoutAttribute>(propertyName);
            if (attLayout == null)
                return;
            // The attribute's GroupName must equal a container's Name; with no match the property
            // is dropped, and with duplicate names the first container wins.
            var container = containers.FirstOrDefault(x => x.Name == attLayout.GroupName);
            if (container == null)
                return;

            var propertyGroup = new LayoutControlGroup();
            // Item and control names built from a prefix plus propertyName are looked up again by
            // resizeItemsInContainer, so changing a prefix here breaks the alignment pass.
            propertyGroup.Name = "propertyGroup" + propertyName;
            propertyGroup.GroupBordersVisible = false;
            // Zero padding and hidden borders make the per-property group invisible, so only its
            // items show in the container.
            propertyGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

            // Each create method returns null when its attribute or option is missing, and
            // placeItems skips the nulls.
            var titleItem = createTitleItem(metadata, propertyName, options);
            var infoItem = createInfoItem(metadata, propertyName, options);
            var editorItem = createEditorItem(metadata, propertyName, options);
            var separatorItem = createSeparatorItem(metadata, propertyName, options);
            var spaceItem = createSpaceItem(metadata, propertyName, options);

            placeItems(propertyGroup, attLayout, titleItem, infoItem, editorItem, separatorItem, spaceItem);

            // A null ValidityAttribute leaves the group expanded, since manageVisibility then
            // returns early.
            var attValidity = metadata.GetAttribute<ValidityAttribute>(propertyName);
            manageVisibility(propertyGroup, attValidity);

            container.Add(propertyGroup);
        }

        private LayoutControlItem createTitleItem(IMetadataProvider metadata, string propertyName, LayoutBuilderOptions options)
        {
            var attDisplayName = metadata.GetAttribute<DisplayNameAttribute>(propertyName);
            if (attDisplayName == null)
                return null;

            var titleControl = new DevExpress.XtraEditors.LabelControl();
            titleControl.Name = "titleControl" + propertyName;
            titleControl.Text = attDisplayName.DisplayName;
            // The bold option picks the heavier font face; CaptionFontSize is read as pixels.
            titleControl.Font = new Font(options.CaptionFontBold ? "Helvetica Neue eText Pro Medium" : "Helvetica Neue eText Pro Light", options.CaptionFontSize, GraphicsUnit.Pixel);

            var titleItem = new LayoutControlItem();
            titleItem.Name = "titleItem" + propertyName;
            titleItem.Control = titleControl;
            titleItem.TextVisible = false;

            return titleItem;
        }

        private LayoutControlItem createInfoItem(IMetadataProvider metadata, string propertyName, LayoutBuilderOptions options)
        {
            var attInfo = metadata.GetAttribute<InfoAttribute>(propertyName);
            if (attInfo == null)
                return null;

            var infoControl = new DevExpress.XtraEditors.LabelControl();
            infoControl.Name = "infoControl" + propertyName;
            // The icon is grey at rest and turns to the theme colour on hover; both images come
            // from the same resource.
            infoControl.Appearance.Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("General.Info-16.png"), Color.FromArgb(128, 128, 128));
            infoControl.AppearanceHovered.Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("General.Info-16.png"), ThemeManager.Theme.Color);

            var infoOptions = new InfoOptions
            {
                Title = attInfo.Title,
                Text = attInfo.Description,
                Warning = attInfo.Warning,
                Image = attInfo.Image,
                AttachToControl = infoControl
            };
            // Without an InformationService the icon is still shown but clicking it does nothing.
            if (options.InformationService != null)
                infoControl.Click += (s, e) => options.InformationService.ShowInfo(infoOptions);

            var infoItem = new LayoutControlItem();
            infoItem.Name = "infoItem" + propertyName;
            infoItem.Control = infoControl;
            infoItem.TextVisible = false;

            return infoItem;
        }

        private LayoutControlItem createEditorItem(IMetadataProvider metadata, string propertyName, LayoutBuilderOptions options)
        {
            var editorControl = createControl(metadata, propertyName);
            // The event is raised before the null check, so subscribers see null for properties
            // with no editor.
            if (CustomInitEditor != null)
                CustomInitEditor(this, new CustomInitEditorEventArgs(editorControl));

            // A property with no editor still gets its title, info and spacer items.
            if (editorControl == null)
                return null;

            var editorItem = new LayoutControlItem();
            editorItem.Name = "editorItem" + propertyName;
            editorItem.Control = editorControl;
            editorItem.TextVisible = false;
            editorItem.Spacing = options.ItemSpacing;

            return editorItem;
        }

        private LayoutControlItem createSeparatorItem(IMetadataProvider metadata, string propertyName, LayoutBuilderOptions options)
        {
            // With SeparatorAfterItem set, every property gets a separator, including the last in
            // a group.
            if (options.SeparatorAfterItem)
            {
                var separatorItem = new SimpleSeparator();
                separatorItem.Name = "separator" + propertyName;
                return separatorItem;
            }
            else
                return null;
        }

        private EmptySpaceItem createSpaceItem(IMetadataProvider metadata, string propertyName, LayoutBuilderOptions options)
        {
            var attDisplayName = metadata.GetAttribute<DisplayNameAttribute>(propertyName);
            var attInfo = metadata.GetAttribute<InfoAttribute>(propertyName);
            // The spacer exists only when a title or an info item does, since it is placed beside
            // one of them; this also means a title item always comes with a spacer.
            if (attDisplayName == null && attInfo == null)
                return null;

            var spaceItem = new EmptySpaceItem();
            spaceItem.Name = "spaceItem" + propertyName;

            return spaceItem;
        }

        private void placeItems(LayoutControlGroup propertyGroup, LayoutAttribute layoutAttribute, LayoutControlItem titleItem, LayoutControlItem infoItem, LayoutControlItem editorItem, LayoutControlItem separatorItem, EmptySpaceItem spaceItem)
        {
            // The items are first added in this fixed order and then moved, so the final
            // arrangement comes from the place calls, not the add order.
            if (titleItem != null)
                propertyGroup.Add(titleItem);
            if (infoItem != null)
                propertyGroup.Add(infoItem);
            if (editorItem != null)
                propertyGroup.Add(editorItem);
            if (separatorItem != null)
                propertyGroup.Add(separatorItem);
            if (spaceItem != null)
                propertyGroup.Add(spaceItem);

            // The order matters: info goes right of title first, so the later steps can place
            // beside the info item when there is one.
            placeInfoItem(layoutAttribute, titleItem, infoItem);
            placeEditorItem(layoutAttribute, titleItem, infoItem, editorItem);
            placeSpaceItem(layoutAttribute, titleItem, infoItem, spaceItem);
        }

        private void placeInfoItem(LayoutAttribute layoutAttribute, LayoutControlItem titleItem, LayoutControlItem infoItem)
        {
            // L'item info viene posizionato a destra dell'item di titolo
            if (infoItem != null && titleItem != null)
                infoItem.Move(titleItem, InsertType.Right);
        }

        private void placeEditorItem(LayoutAttribute layoutAttribute, LayoutControlItem titleItem, LayoutControlItem infoItem, LayoutControlItem editorItem)
        {
            // The editor sits right of the rightmost caption item: the info item when present,
            // otherwise the title. With any other text position it stays in the order it was
            // added.
            var firstTitle = infoItem ?? titleItem;
            // Se il testo è a sinistra, l'item dell'editor viene posizionato a destra dell'item di titolo o dell'item info
            if (editorItem != null && firstTitle != null && layoutAttribute.TextPosition == TextPosition.Left)
                editorItem.Move(firstTitle, InsertType.Right);
        }

        private void placeSpaceItem(LayoutAttribute layoutAttribute, LayoutControlItem titleItem, LayoutControlItem infoItem, EmptySpaceItem spaceItem)
        {
            // Runs after placeEditorItem, so the spacer is inserted directly beside the title or
            // info item, between the caption and the editor.
            var firstTitle = infoItem ?? titleItem;
            // L'item spaziatore viene posizionato a destra dell'item di titolo o dell'item info
            if (spaceItem != null && firstTitle != null)
                spaceItem.Move(firstTitle, InsertType.Right);
        }

        private void resizeItemsInContainer(IMetadataProvider metadata, LayoutGroup container)
        {
            var groupName = container.Name;
            // Only properties whose LayoutAttribute names this container are visited; properties
            // without the attribute yield a null group name and are skipped.
            var propertyNamesInGroup = metadata.GetPropertyNames().Where(x => metadata.GetAttribute<LayoutAttribute>(x)?.GroupName == groupName);
            // Both maxima are taken once for the whole container, before any item in it is
            // resized.
            var maxTitleWidth = getMaxTitleItemWidth(container);
            var maxEditorHeight = getMaxEditorItemHeight(container);
            // Fixed gap, in pixels, added after the widest title.
            var titleSpacing = 12;

            foreach (var propertyName in propertyNamesInGroup)
            {
                var attLayout = metadata.GetAttribute<LayoutAttribute>(propertyName);
                var titleItem = container.AllItems().FirstOrDefault(x => x.Name == "titleItem" + propertyName);
                // Looked up by the "spaceItem" prefix, so infoItem here holds the spacer, not the
                // info icon; it is never null once a title item exists, since both depend on the
                // DisplayName attribute.
                var infoItem = container.AllItems().FirstOrDefault(x => x.Name == "spaceItem" + propertyName);
                var editorItem = container.AllItems().FirstOrDefault(x => x.Name == "editorItem" + propertyName);

                // Only rows with text on the left and both a title and an editor are aligned; the
                // rest keep the sizes the layout gave them.
                if (attLayout.TextPosition != TextPosition.Left || titleItem == null || editorItem == null)
                    continue;

                // Porta l'item title ad una larghezza fissa
                var titleWidth = titleItem.Width;
                freeItemSizeConstraint(titleItem);
                freeItemSizeConstraint(infoItem);
                freeItemSizeConstraint(editorItem);
                titleItem.ControlAlignment = ContentAlignment.MiddleLeft;

                editorItem.ControlAlignment = attLayout.ControlAlignment;
                // Only editors exposing an AutoSizeInLayoutControl property are changed; others
                // keep their own sizing.
                setAutoSizeInLayoutControl(editorItem.Control);

                forceItemWidth(titleItem, titleWidth);
                forceItemHeight(editorItem, maxEditorHeight);
                // Pads every row to the same caption width. With a widest title of 120 and this
                // title at 80, the spacer is forced to 120 - 80 + 12 = 52, so the editors line up
                // in one column.
                forceItemWidth(infoItem, maxTitleWidth - titleWidth + titleSpacing);
            }
        }

        private void freeItemSizeConstraint(LayoutControlItem item)
        {
            // In DevExpress layouts a MaxSize of 0 leaves that dimension unbounded, so this clears
            // the limits before forceItemWidth or forceItemHeight pins one dimension.
            item.SizeConstraintsType = SizeConstraintsType.Custom;
            item.MaxSize = new Size(0, 0);
            item.MinSize = new Size(1, 1);
            item.FillControlToClientArea = false;
        }

        private void setAutoSizeInLayoutControl(Control control)
        {
            // Looked up by reflection by name, so any control type with a writable property of
            // that name and a bool type is covered.
            if (control.GetType().GetProperty("AutoSizeInLayoutControl") != null)
                control.GetType().GetProperty("AutoSizeInLayoutControl").SetValue(control, true);
        }

        private void forceItemHeight(LayoutControlItem item, int height)
        {
            // Only the height is pinned; the width limits set earlier are kept.
            item.MaxSize = new Size(item.MaxSize.Width, height);
            item.MinSize = new Size(item.MinSize.Width, height);
        }

        private void forceItemWidth(LayoutControlItem item, int width)
        {
            // Min and max both set to width fixes the item at exactly that width while its height
            // stays free.
            item.MaxSize = new Size(width, item.MaxSize.Height);
            item.MinSize = new Size(width, item.MinSize.Height);
        }

        private int getMaxTitleItemWidth(LayoutGroup container)
        {
            // Counts every title item in the container, including those of rows that are not
            // captioned on the left; an empty container gives 0.
            var items = container.AllItems().Where(x => x.Name.StartsWith("titleItem"));
            if (items.IsNullOrEmpty() == false) 
                return items.Max(x => x.Width);
            return 0;
        }

        private int getMaxEditorItemHeight(LayoutGroup container)
        {
            // Same rule for editors: the tallest editor item in the container, or 0 when it has
            // none.
            var items = container.AllItems().Where(x => x.Name.StartsWith("editorItem"));
            if (items.IsNullOrEmpty() == false)
                return items.Max(x => x.Height);
            return 0;
        }

        private void manageVisibility(LayoutControlGroup propertyGroup, ValidityAttribute validityAttribute)
        {
            if (propertyGroup == null || validityAttribute == null)
                return;

            // The group collapses while the predicate is false and expands again each time
            // ValidityChanged is raised, so the row hides and shows without being rebuilt.
            propertyGroup.Expanded = validityAttribute.ValidPredicate();
            // The handler keeps the attribute and the group linked for as long as the attribute
            // raises the event.
            validityAttribute.ValidityChanged += (s, e) => propertyGroup.Expanded = validityAttribute.ValidPredicate();
        }

        private Control createControl(IMetadataProvider metadata, string propertyName)
        {
            // No EditAttribute means no editor, and createEditorItem then returns null.
            var attEdit = metadata.GetAttribute<EditAttribute>(propertyName);
            if (attEdit == null)
                return null;

            Control controlEditor = null;
            // An editor type with no case here leaves controlEditor null, treated the same as a
            // missing EditAttribute.
            switch (attEdit.EditorType)
            {
                case EditorType.Label:
                    controlEditor = createLabelControl();
                    break;
                case EditorType.Text:
                    controlEditor = createTextControl();
                    break;
                case EditorType.ComboBox:
                    var comboBoxControl = createImageComboBoxEdit();
                    // The combo box and the track bars get all of the property's attributes,
                    // whereas the segmented and LED controls get only their one attribute.
                    ControlInitializer.Init(comboBoxControl, metadata.GetAttributes(propertyName));
                    controlEditor = comboBoxControl;
                    break;
                case EditorType.Segmented:
                    var segmentedControl = new SegmentedControl();
                    ControlInitializer.Init(segmentedControl, metadata.GetAttribute<CollectionAttribute>(propertyName));
                    controlEditor = segmentedControl;
                    break;
                case EditorType.TrackBar:
                    var trackBarControl = new UxTrackBar();
                    ControlInitializer.Init(trackBarControl, metadata.GetAttributes(propertyName));
                    controlEditor = trackBarControl;
                    break;
                case EditorType.RangeBar:
                    var rangeBarControl = new UxRangeTrackBar();
                    ControlInitializer.Init(rangeBarControl, metadata.GetAttributes(propertyName));
                    controlEditor = rangeBarControl;
                    break;
                case EditorType.Switch:
                    controlEditor = new UxToggleSwitch();
                    break;
                case EditorType.Led:
                    var ledControl = new LedControl();
                    ControlInitializer.Init(ledControl, metadata.GetAttribute<StateAttribute>(propertyName));
                    controlEditor = ledControl;
                    break;
                case EditorType.IpAddress:
                    controlEditor = new IPAddressTextbox();
                    break;
                case EditorType.DateTime:
                    controlEditor = createDateEdit();
                    break;
                case EditorType.DateTimeLarge:
                    controlEditor = createLargeDateEdit();
                    break;
            }

            if (controlEditor != null)
                controlEditor.Name = propertyName;

            return controlEditor;
        }

        private DevExpress.XtraEditors.LabelControl createLabelControl()
        {
            var labelControl = new DevExpress.XtraEditors.LabelControl();
            labelControl.Appearance.Font = font;
            // With automatic sizing off and far alignment, the label keeps the size its layout
            // item gives it and shows its text right-aligned.
            labelControl.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            return labelControl;
        }

        private DevExpress.XtraEditors.TextEdit createTextControl()
        {
            var textControl = new DevExpress.XtraEditors.TextEdit();
            textControl.Font = font;
            return textControl;
        }

        private DevExpress.XtraEditors.ImageComboBoxEdit createImageComboBoxEdit()
        {
            var comboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            // The edit box and its drop-down list both use the shared font.
            comboBoxEdit.Properties.Appearance.Font = comboBoxEdit.Properties.AppearanceDropDown.Font = font;
            return comboBoxEdit;
        }

        private DevExpress.XtraEditors.DateEdit createDateEdit()
        {
            var dateEdit = new DateEditSync();
            dateEdit.Properties.Appearance.Font = font;
            dateEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            // The "on" image is tinted in the theme colour and the "off" image is the plain
            // resource, so the two states differ only by colour.
            dateEdit.SyncToComputerImageOn = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Classic.Time-16.png"), ThemeManager.Theme.Color);
            dateEdit.SyncToComputerImageOff = ImageHelper.GetImageFromResources("Classic.Time-16.png");
            return dateEdit;
        }

        private DevExpress.XtraEditors.DateEdit createLargeDateEdit()
        {
            var dateEdit = new DateEditSync();
            // This constructor measures the size in points, unlike the pixel-sized shared font,
            // and the large editor uses the bigger 48-pixel time icon.
            dateEdit.Properties.Appearance.Font = new Font("Arial", 24);
            dateEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            dateEdit.SyncToComputerImageOff = ImageHelper.GetImageFromResources("Configuration.Time-48.png");
            dateEdit.SyncToComputerImageOn = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Configuration.Time-48.png"), ThemeManager.Theme.Color);
            return dateEdit;
        }
    }

    /// <summary>
    /// Carries the editor created for one property to CustomInitEditor handlers, who can change it
    /// before it is placed; Control may be null.
    /// </summary>
    public class CustomInitEditorEventArgs : EventArgs
    {
        public CustomInitEditorEventArgs(Control control)
        {
            this.Control = control;
        }
        public Control Control { get; private set; }
    }
}
