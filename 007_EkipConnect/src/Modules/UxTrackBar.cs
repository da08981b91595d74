/*
 * Track bar control bound to RepositoryItemUxTrackBar. A single integer Value backs both the top
 * and bottom edit values, each converted through its own thumb info, so any Value change raises
 * both TopEditValueChanged and BottomEditValueChanged. The control also joins layout-control
 * sizing with a height fixed by CalcMinHeight. The mouse wheel steps Value by SmallChange.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using Size = System.Drawing.Size;

namespace EkipConnect.Modules
{
    [ToolboxItem(true)]
    public class UxTrackBar : TrackBarControl, IXtraResizableControl
    {
        /// <summary>
        /// Key object under which handlers of the layout Changed event are stored in the
        /// component's Events list.
        /// </summary>
        private static readonly object layoutInfoChanged;

        static UxTrackBar()
        {
            layoutInfoChanged = new object();
            // Ensures the editor is registered before any instance reads Properties.
            RepositoryItemUxTrackBar.RegisterUxTrackBar();
        }

        public event EventHandler TopEditValueChanged;
        public event EventHandler BottomEditValueChanged;

        public UxTrackBar()
        {
            Properties.TickStyle = TickStyle.Both;
            // Both events fire on every Value change, because the top and bottom edit values are
            // two views of the same Value.
            ValueChanged += (s, e) => 
            {
                if (TopEditValueChanged != null)
                    TopEditValueChanged.Invoke(this, EventArgs.Empty); 
            };
            ValueChanged += (s, e) =>
            {
                if (BottomEditValueChanged != null)
                    BottomEditValueChanged.Invoke(this, EventArgs.Empty);
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemUxTrackBar Properties { get { return base.Properties as RepositoryItemUxTrackBar; } }

        bool IXtraResizableControl.IsCaptionVisible { get { return true; } }

        /// <summary>
        /// Minimum and maximum sizes share width 0 and the height from CalcMinHeight, so the layout
        /// keeps the height fixed.
        /// </summary>
        Size IXtraResizableControl.MinSize { get { return new Size(0, CalcMinHeight()); } }

        Size IXtraResizableControl.MaxSize { get { return new Size(0, CalcMinHeight()); } }

        event EventHandler IXtraResizableControl.Changed
        {
            add { Events.AddHandler(layoutInfoChanged, value); }
            remove { Events.RemoveHandler(layoutInfoChanged, value); }
        }

        protected void RaiseChanged()
        {
            var handler = (EventHandler)Events[layoutInfoChanged];
            // Returns quietly when no layout handler has subscribed.
            if (handler == null) return;
            handler(this, EventArgs.Empty);
        }

        public override string EditorTypeName { get { return RepositoryItemUxTrackBar.CustomEditName; } }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Replaces the base wheel handling; Math.Sign ignores the delta's size, so a delta of
            // -120 or -240 both move Value down by exactly one SmallChange.
            Value += this.Properties.SmallChange * Math.Sign(e.Delta);
        }

        public object TopEditValue
        {
            // Reading converts the current tick through the top thumb info, and writing converts
            // back to a tick and sets Value, which raises both change events.
            get { return Properties.TopThumbInfo.Tick2EditValue(Value); }
            set { Value = Properties.TopThumbInfo.EditValue2Tick(value); }
        }

        public object BottomEditValue
        {
            get { return Properties.BottomThumbInfo.Tick2EditValue(Value); }
            set { Value = Properties.BottomThumbInfo.EditValue2Tick(value); }
        }
    }
}
