// Stand-in for DevExpress CheckEdit, ToggleSwitch, RadioGroup, PictureEdit, ProgressBarControl,
// MarqueeProgressBarControl and CheckedListBoxControl: owner-drawn WinForms controls; the
// toggle switch and radio group draw through their (replaceable) view info and painter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
	/// <summary>A check box with a caption; EditValue is ValueChecked / ValueUnchecked / ValueGrayed.</summary>
	public class CheckEdit : BaseEdit
	{
		public CheckEdit() { SetStyle(ControlStyles.Selectable, true); base.EditValue = false; BackColor = Color.Transparent; Size = new Size(75, 20); }
		public override string EditorTypeName { get { return "CheckEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
		public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
		public event EventHandler CheckStateChanged { add { Properties.CheckStateChanged += value; } remove { Properties.CheckStateChanged -= value; } }
		public CheckState CheckState
		{
			get { return Properties.CheckStateOf(EditValue); }
			set { EditValue = Properties.ValueOf(value); }
		}
		public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
		public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; Invalidate(); } }
		CheckState lastState = CheckState.Unchecked;
		protected override void OnEditValueChangedCore()
		{
			var s = CheckState;
			if (s != lastState) { lastState = s; Properties.RaiseCheckedChanged(this, EventArgs.Empty); }
		}
		/// <summary>Moves to the next state as a click does.</summary>
		public virtual void Toggle()
		{
			if (ReadOnly || !Enabled) return;
			var next = CheckState == CheckState.Checked ? (Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked)
				: CheckState == CheckState.Indeterminate ? CheckState.Unchecked : CheckState.Checked;
			if (Properties.RadioGroupIndex >= 0 && CheckState == CheckState.Checked) return;
			SetEditValueByUser(Properties.ValueOf(next));
			if (Properties.RadioGroupIndex >= 0 && Checked && Parent != null)
				foreach (Control c in Parent.Controls) if (c != this && c is CheckEdit ce && ce.Properties.RadioGroupIndex == Properties.RadioGroupIndex) ce.Checked = false;
		}
		protected override void OnClick(EventArgs e) { Toggle(); base.OnClick(e); }
		protected override void OnKeyUp(KeyEventArgs e) { if (e.KeyCode == Keys.Space) Toggle(); base.OnKeyUp(e); }
		protected Rectangle GlyphBounds
		{
			get
			{
				int s = 14;
				int x = Properties.GlyphAlignment == HorzAlignment.Far ? Width - s - 2 : Properties.GlyphAlignment == HorzAlignment.Center && string.IsNullOrEmpty(Properties.Caption) ? (Width - s) / 2 : 2;
				int y = Properties.GlyphVerticalAlignment == VertAlignment.Top ? 2 : Properties.GlyphVerticalAlignment == VertAlignment.Bottom ? Height - s - 2 : (Height - s) / 2;
				var img = CurrentImage;
				if (img != null) return new Rectangle(x, (Height - img.Height) / 2, img.Width, img.Height);
				return new Rectangle(x, y, s, s);
			}
		}
		Image CurrentImage
		{
			get
			{
				var o = Properties.ImageOptions;
				var s = CheckState;
				return s == CheckState.Checked ? o.ImageChecked : s == CheckState.Unchecked ? o.ImageUnchecked : o.ImageGrayed ?? o.ImageUnchecked;
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			var a = Properties.Appearance;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			var g = GlyphBounds;
			var img = CurrentImage;
			if (img != null) e.Graphics.DrawImage(img, g);
			else if (Properties.CheckStyle == CheckStyles.Radio || Properties.RadioGroupIndex >= 0)
				RadioButtonRenderer.DrawRadioButton(e.Graphics, g.Location, Checked ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal);
			else
				ControlPaint.DrawCheckBox(e.Graphics, g, (CheckState == CheckState.Checked ? ButtonState.Checked : CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
			var r = Properties.GlyphAlignment == HorzAlignment.Far ? new Rectangle(2, 0, g.X - 4, Height) : new Rectangle(g.Right + 3, 0, Math.Max(0, Width - g.Right - 3), Height);
			var text = GetDisplayText();
			AppearanceHelper.DrawText(e.Graphics, text, a, EditFont, EditForeColor == ForeColor ? AppearanceHelper.TextColorOf(this) : EditForeColor, r);
			if (Focused) ControlPaint.DrawFocusRectangle(e.Graphics, r);
		}
	}

	/// <summary>An on/off switch; EditValue is a bool (IsOn). Drawn by the check painter its view info creates.</summary>
	public class ToggleSwitch : CheckEdit
	{
		public ToggleSwitch() { Size = new Size(95, 24); }
		public override string EditorTypeName { get { return "ToggleSwitch"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)base.Properties; } }
		public bool IsOn { get { return Checked; } set { Checked = value; } }
		public event EventHandler Toggled { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
		public bool AutoSizeInLayoutControl { get; set; }
		public override string GetDisplayText() { return IsOn ? Properties.OnText : Properties.OffText; }
		protected override void OnPaint(PaintEventArgs e)
		{
			var a = Properties.Appearance;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			var info = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateViewInfo(Properties) as ToggleSwitchViewInfo ?? new ToggleSwitchViewInfo(Properties);
			var painter = info.CheckPainter;
			using (var cache = new GraphicsCache(e.Graphics))
			{
				var args = new ToggleObjectInfoArgs(cache, info) { IsOn = IsOn, Bounds = ClientRectangle, Caption = GetDisplayText(), Appearance = a, State = Enabled ? ObjectState.Normal : ObjectState.Disabled };
				var sw = painter.CalcSwitchSizeInternal(args);
				var img = painter.CalcImageSizeInternal(args);
				int glyphW = Math.Max(img.Width, sw.Width * 2);
				var glyph = new Rectangle(Properties.GlyphAlignment == HorzAlignment.Far ? Width - glyphW - 2 : 2, (Height - img.Height) / 2, glyphW, img.Height);
				args.GlyphRect = glyph;
				args.SwitchSize = sw;
				painter.DrawObject(args);
				if (Properties.ShowText)
				{
					var r = Properties.GlyphAlignment == HorzAlignment.Far ? new Rectangle(2, 0, glyph.X - 4, Height) : new Rectangle(glyph.Right + 4, 0, Math.Max(0, Width - glyph.Right - 4), Height);
					AppearanceHelper.DrawText(e.Graphics, GetDisplayText(), a, EditFont, EditForeColor == ForeColor ? AppearanceHelper.TextColorOf(this) : EditForeColor, r);
				}
			}
		}
	}

	/// <summary>A group of radio buttons from Properties.Items; EditValue is the selected item's Value.</summary>
	public class RadioGroup : BaseEdit
	{
		int selectedIndex = -1;
		RadioGroupViewInfo viewInfo;
		public RadioGroup() { SetStyle(ControlStyles.Selectable, true); Size = new Size(100, 96); }
		public override string EditorTypeName { get { return "RadioGroup"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
		public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
		public ObjectState ObjectState { get; set; }
		public int SelectedIndex
		{
			get { return selectedIndex; }
			set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; if (value < 0) SetIndex(-1); }
		}
		void SetIndex(int i) { if (i != selectedIndex) { selectedIndex = i; Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); Invalidate(); } }
		protected override void OnEditValueChangedCore() { SetIndex(Properties.Items.GetItemIndexByValue(EditValue)); }
		protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); selectedIndex = Properties.Items.GetItemIndexByValue(EditValue); viewInfo = null; Invalidate(); }

		/// <summary>The layout of the items (created from the registered view info type).</summary>
		[Browsable(false)]
		public RadioGroupViewInfo ViewInfo
		{
			get
			{
				if (viewInfo == null) viewInfo = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateViewInfo(Properties) as RadioGroupViewInfo ?? new RadioGroupViewInfo(Properties);
				viewInfo.Calc(ClientRectangle, EditFont);
				return viewInfo;
			}
		}
		protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			var vi = ViewInfo;
			vi.HitIndex = vi.GetItemIndexByPoint(e.Location);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			var vi = viewInfo ?? ViewInfo;
			int hit = vi.HitIndex;
			base.OnMouseUp(e);
			if (hit >= 0 && hit == vi.GetItemIndexByPoint(e.Location) && !ReadOnly && Properties.Items[hit].Enabled) { Focus(); SetEditValueByUser(Properties.Items[hit].Value); }
			vi.HitIndex = -1;
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			var vi = viewInfo ?? ViewInfo;
			int hot = vi.GetItemIndexByPoint(e.Location);
			for (int i = 0; i < vi.ItemsInfo.Count; i++) ((RadioGroupItemViewInfo)vi.ItemsInfo[i]).State = i == hot ? ObjectState.Hot : ObjectState.Normal;
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Right) && selectedIndex < Properties.Items.Count - 1) SetEditValueByUser(Properties.Items[selectedIndex + 1].Value);
			else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Left) && selectedIndex > 0) SetEditValueByUser(Properties.Items[selectedIndex - 1].Value);
			base.OnKeyDown(e);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			var a = Properties.Appearance;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			if (HasBorder && Properties.BorderStyle != BorderStyles.Default) using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
			var vi = viewInfo ?? ViewInfo;
			for (int i = 0; i < vi.ItemsInfo.Count; i++)
			{
				var item = (RadioGroupItemViewInfo)vi.ItemsInfo[i];
				var state = i == selectedIndex ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal;
				if (!Enabled || !item.Item.Enabled) state = i == selectedIndex ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedDisabled : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedDisabled;
				RadioButtonRenderer.DrawRadioButton(e.Graphics, item.GlyphRect.Location, state);
				AppearanceHelper.DrawText(e.Graphics, item.Item.Description, a, EditFont, EditForeColor, item.CaptionRect);
			}
		}
	}

	/// <summary>Shows an image; EditValue is an Image or the bytes of one.</summary>
	public class PictureEdit : BaseEdit
	{
		/// <summary>
		/// No context menu is attached in this stub, unlike the library's PictureEdit, which offers
		/// load, save, cut, copy and paste on a right click. LoadImage is the only way given here
		/// to pick a file.
		/// </summary>
		public PictureEdit() { Size = new Size(100, 96); }
		public override string EditorTypeName { get { return "PictureEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
		public Image Image
		{
			get
			{
				if (EditValue is Image i) return i;
				if (EditValue is byte[] b && b.Length > 0) try { return Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { }
				return null;
			}
			set { EditValue = value; }
		}
		public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) Image = Image.FromFile(d.FileName); }
		protected override void OnPaint(PaintEventArgs e)
		{
			var a = Properties.Appearance;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			var img = Image ?? Properties.InitialImageOptions.Image;
			if (img != null)
			{
				var r = ClientRectangle;
				Rectangle dest;
				switch (Properties.SizeMode)
				{
					case PictureSizeMode.Stretch: dest = r; break;
					case PictureSizeMode.Zoom:
					case PictureSizeMode.Squeeze:
						float k = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
						if (Properties.SizeMode == PictureSizeMode.Squeeze) k = Math.Min(k, 1f);
						var s = new Size((int)(img.Width * k), (int)(img.Height * k));
						dest = LabelControl.AlignImage(new Bitmap(1, 1), r, Properties.PictureAlignment);
						dest = new Rectangle(r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2, s.Width, s.Height);
						break;
					default: dest = LabelControl.AlignImage(img, r, Properties.PictureAlignment); break;
				}
				e.Graphics.DrawImage(img, dest);
			}
			if (HasBorder && Properties.BorderStyle != BorderStyles.NoBorder && Properties.BorderStyle != BorderStyles.Default) using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
		}
	}

	/// <summary>A progress bar; Position between Minimum and Maximum.</summary>
	public class ProgressBarControl : BaseEdit
	{
		public ProgressBarControl() { base.EditValue = 0; Size = new Size(100, 18); }
		public override string EditorTypeName { get { return "ProgressBarControl"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
		public int Position
		{
			get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
			set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
		}
		public event EventHandler PositionChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }
		public void PerformStep() { Position += Properties.Step; }
		public void Increment(int value) { Position += value; }
		protected override void OnPaint(PaintEventArgs e)
		{
			PaintBackground(e.Graphics);
			var p = Properties;
			int range = Math.Max(1, p.Maximum - p.Minimum);
			var r = ClientRectangle; r.Inflate(-2, -2);
			int w = (int)((long)r.Width * (Position - p.Minimum) / range);
			using (var b = new SolidBrush(p.StartColor.IsEmpty ? SystemColors.Highlight : p.StartColor)) e.Graphics.FillRectangle(b, r.X, r.Y, w, r.Height);
			if (p.ShowTitle) AppearanceHelper.DrawText(e.Graphics, p.PercentView ? (100 * (Position - p.Minimum) / range) + "%" : Position.ToString(), p.Appearance, EditFont, EditForeColor, ClientRectangle, HorzAlignment.Center);
		}
	}

	/// <summary>A progress bar with a block moving back and forth.</summary>
	public class MarqueeProgressBarControl : BaseEdit
	{
		readonly Timer timer = new Timer();
		int offset;
		public MarqueeProgressBarControl()
		{
			Size = new Size(100, 18);
			timer.Tick += (s, e) => { offset = (offset + 4) % Math.Max(1, Width + Properties.MarqueeWidth); Invalidate(); };
			timer.Interval = 100;
		}
		public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
		/// <summary>
		/// The timer's interval and its on/off state are set only when visibility changes. Setting
		/// Properties.Stopped or MarqueeAnimationSpeed on a shown bar therefore takes effect only
		/// after it is hidden and shown again, whereas the library stops, starts or changes speed
		/// as soon as the property is set.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); timer.Interval = Math.Max(10, Properties.MarqueeAnimationSpeed); timer.Enabled = Visible && !Properties.Stopped; }
		protected override void OnPaint(PaintEventArgs e)
		{
			PaintBackground(e.Graphics);
			var r = ClientRectangle; r.Inflate(-2, -2);
			using (var b = new SolidBrush(Properties.StartColor.IsEmpty ? SystemColors.Highlight : Properties.StartColor))
				e.Graphics.FillRectangle(b, r.X + offset - Properties.MarqueeWidth, r.Y, Properties.MarqueeWidth, r.Height);
			if (!string.IsNullOrEmpty(Text) && Properties.ShowTitle) AppearanceHelper.DrawText(e.Graphics, Text, Properties.Appearance, EditFont, EditForeColor, ClientRectangle, HorzAlignment.Center);
		}
		public override string Text { get { return Convert.ToString(EditValue); } set { EditValue = value; } }
		protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
	}

	public class ItemCheckEventArgs : EventArgs
	{
		public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
		public int Index { get; private set; }
		public CheckState State { get; private set; }
	}
	public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

	/// <summary>A list of check boxes (items or a bound DataSource).</summary>
	public class CheckedListBoxControl : BaseStyleControl
	{
		readonly CheckedListBox list = new CheckedListBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill, IntegralHeight = false };
		public CheckedListBoxControl()
		{
			Controls.Add(list);
			// WinForms raises ItemCheck before it stores the new state, so the raise is posted
			// with BeginInvoke, letting RaiseItemCheck read the stored state. As a result, a
			// caller of SetItemChecked, CheckAll or UnCheckAll gets ItemCheck only after the
			// message loop runs, while the library raises it once the change is made.
			list.ItemCheck += (s, e) => BeginInvokeItemCheck(e.Index);
			Items.Changed += (s, e) => Reload();
			Appearance.Changed += (s, e) => { if (Appearance.Options.UseFont) list.Font = Appearance.Font; };
			// The names with no colour of their own take one that reads on the list's face, as the other editors' texts (black
			// on a list's window face in the Dark flyout dialog's light text), not the light colour the inner list inherits.
			EventHandler textColor = (s, e) => list.ForeColor = AppearanceHelper.TextColorOf(this);
			ForeColorChanged += textColor; BackColorChanged += textColor; ParentChanged += textColor;
		}
		void BeginInvokeItemCheck(int index)
		{
			if (IsHandleCreated) BeginInvoke((Action)(() => RaiseItemCheck(index))); else RaiseItemCheck(index);
		}
		void RaiseItemCheck(int index)
		{
			if (index < 0 || index >= list.Items.Count) return;
			if (list.Items[index] is CheckedListBoxItem item) item.CheckState = list.GetItemCheckState(index);
			ItemCheck?.Invoke(this, new ItemCheckEventArgs(index, list.GetItemCheckState(index)));
		}
		public event ItemCheckEventHandler ItemCheck;
		public event EventHandler SelectedIndexChanged { add { list.SelectedIndexChanged += value; } remove { list.SelectedIndexChanged -= value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
		public bool CheckOnClick { get { return list.CheckOnClick; } set { list.CheckOnClick = value; } }
		public SelectionMode SelectionMode { get { return list.SelectionMode; } set { list.SelectionMode = value == SelectionMode.None ? SelectionMode.One : value; } }
		public object DataSource { get { return list.DataSource; } set { list.DataSource = value; } }
		public string DisplayMember { get { return list.DisplayMember; } set { list.DisplayMember = value; } }
		public string ValueMember { get { return list.ValueMember; } set { list.ValueMember = value; } }
		public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
		public object SelectedValue { get { return list.SelectedValue; } set { list.SelectedValue = value; } }
		public int ItemCount { get { return list.Items.Count; } }
		public CheckedListBox.CheckedItemCollection CheckedItems { get { return list.CheckedItems; } }
		public CheckedListBox.CheckedIndexCollection CheckedIndices { get { return list.CheckedIndices; } }
		public object GetItem(int index) { return list.Items[index]; }
		/// <summary>The value of an item: its ValueMember field when bound, else the item's Value.</summary>
		public object GetItemValue(int index)
		{
			var item = list.Items[index];
			if (item is CheckedListBoxItem c) return c.Value;
			if (!string.IsNullOrEmpty(ValueMember)) return TypeDescriptor.GetProperties(item)[ValueMember]?.GetValue(item);
			return item;
		}
		public string GetItemText(int index) { return list.GetItemText(list.Items[index]); }
		public void SetItemChecked(int index, bool value) { list.SetItemChecked(index, value); }
		public void SetItemCheckState(int index, CheckState state) { list.SetItemCheckState(index, state); }
		public bool GetItemChecked(int index) { return list.GetItemChecked(index); }
		public CheckState GetItemCheckState(int index) { return list.GetItemCheckState(index); }
		public void CheckAll() { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, true); }
		public void UnCheckAll() { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, false); }
		public void BeginUpdate() { list.BeginUpdate(); }
		public void EndUpdate() { list.EndUpdate(); }
		void Reload()
		{
			if (list.DataSource != null) return;
			list.Items.Clear();
			foreach (CheckedListBoxItem i in Items) list.Items.Add(i, i.CheckState);
		}
	}
}
