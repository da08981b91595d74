/*
 * Provides a radio group editor whose DisableCaptionSelection option limits selection and hover
 * highlight to the round glyph, ignoring the caption text. RepositoryItemCustomRadioGroup holds
 * the option and registers the editor under the name CustomRadioGroup. CustomRadioGroup reads the
 * option through its retyped Properties on mouse down, up and move. It then calls IsInGlyph, which
 * undoes the base editor's hit and hover state when the pointer lies outside the glyph. The
 * ViewInfo and Painter classes add nothing; they exist only to fill the registration entry.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace EkipConnect
{
    [UserRepositoryItem("RegisterCustomRadioGroup")]
    public class RepositoryItemCustomRadioGroup : RepositoryItemRadioGroup
    {
        public const string CustomEditName = "CustomRadioGroup";
        bool _disableCaptionSelection;

        static RepositoryItemCustomRadioGroup()
        {
            // Registration happens once per type on first use, so the editor name is known before
            // any instance is created or deserialized.
            RepositoryItemCustomRadioGroup.RegisterCustomRadioGroup();
        }

        public bool DisableCaptionSelection
        {
            get { return _disableCaptionSelection; }
            set
            {
                if (_disableCaptionSelection != value)
                {
                    // Only a stored flag; changing it neither repaints nor raises a notification.
                    _disableCaptionSelection = value;
                }
            }
        }

        public RepositoryItemCustomRadioGroup()
        {
            this.MouseUp += RepositoryItemCustomRadioGroup_MouseUp;
        }

        private void RepositoryItemCustomRadioGroup_MouseUp(object sender, MouseEventArgs e)
        {
            var _radioGroup = sender as CustomRadioGroup;
            if (DisableCaptionSelection)
                _radioGroup.IsInGlyph(true, e);
        }

        public override string EditorTypeName { get { return CustomEditName; } }

        public static void RegisterCustomRadioGroup()
        {
            Image img = null;
            // Links the editor name to the control, repository item, view info and painter types;
            // no toolbox image is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomRadioGroup), typeof(RepositoryItemCustomRadioGroup), typeof(CustomRadioGroupViewInfo), new CustomRadioGroupPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate stay paired through finally, even on the early return
            // below.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemCustomRadioGroup source = item as RepositoryItemCustomRadioGroup;
                // A plain RepositoryItemRadioGroup source copies only base settings and leaves
                // DisableCaptionSelection unchanged.
                if (source == null) return;
                DisableCaptionSelection = source.DisableCaptionSelection;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
    [ToolboxItem(true)]

    public class CustomRadioGroup : RadioGroup
    {
        static CustomRadioGroup() { RepositoryItemCustomRadioGroup.RegisterCustomRadioGroup(); }
        public CustomRadioGroup()
        {
            MouseUp += CustomRadioGroup_MouseUp;
        }

        private void CustomRadioGroup_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Properties.DisableCaptionSelection)
                IsInGlyph(true,e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base runs first and records the hit item; IsInGlyph then cancels that hit if the
            // press was on the caption.
            base.OnMouseDown(e);
            if (this.Properties.DisableCaptionSelection)
                IsInGlyph(true, e);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomRadioGroup Properties
        {
            // Returns null when the editor is bound to a repository item of another type, and the
            // mouse overrides read Properties without a check.
            get { return base.Properties as RepositoryItemCustomRadioGroup; }
        }

        public override string EditorTypeName { get { return RepositoryItemCustomRadioGroup.CustomEditName; } }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.Properties.DisableCaptionSelection)
                IsInGlyph(false, e);
        }

        public void IsInGlyph(bool click, MouseEventArgs e)
        {
            
            // Returns a negative index when the point is over no item, and in that case nothing
            // changes.
            int currentIndex = ViewInfo.GetItemIndexByPoint(new Point(e.X, e.Y));
            if (currentIndex >= 0)
            {
                RadioGroupItemViewInfo item = ViewInfo.ItemsInfo[currentIndex] as RadioGroupItemViewInfo;
                if (!item.GlyphRect.Contains(e.Location))
                {
                    // For example, a press on the caption of item 2 sets HitIndex to -1, so the
                    // release selects nothing; a press on its glyph keeps the hit.
                    if (click)
                        ViewInfo.HitIndex = -1;
                    ((RadioGroupItemViewInfo)ViewInfo.ItemsInfo[currentIndex]).State = ObjectState.Normal;
                }
            }
            
        }
    }

    public class CustomRadioGroupViewInfo : RadioGroupViewInfo
    {
        public CustomRadioGroupViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }

    public class CustomRadioGroupPainter : RadioGroupPainter
    {
        public CustomRadioGroupPainter()
        {
        }
    }
}
