// Stand-in for the DevExpress drop-down editors (ComboBoxEdit, ImageComboBoxEdit,
// CheckedComboBoxEdit, DateEdit, TimeEdit, PopupContainerEdit): a ButtonEdit whose drop-down
// button opens a borderless popup form with a list, a calendar or the given container.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>Base of the drop-down editors: QueryPopUp, Popup, CloseUp, Closed around a popup form.</summary>
	public class PopupBaseEdit : ButtonEdit
	{
		Form popup;
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
		public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
		public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
		public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
		public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }
		[Browsable(false)] public bool IsPopupOpen { get { return popup != null && popup.Visible; } }
		[Browsable(false)] public Form PopupForm { get { return popup; } }
		protected virtual string PopupFormName { get { return "PopupForm"; } }
		protected override bool TextEditable { get { return base.TextEditable && !(this is PopupContainerEdit); } }

		protected override void OnButtonPressed(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
			{
				if (IsPopupOpen) ClosePopup(); else ShowPopup();
			}
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left && !TextEditable && ButtonAt(e.Location) == null && !IsPopupOpen && Properties.ShowDropDown != ShowDropDown.Never) ShowPopup();
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
			else if (e.KeyCode == Keys.Escape && IsPopupOpen) { CancelPopup(); e.Handled = true; }
			base.OnKeyDown(e);
		}

		/// <summary>The control shown in the popup; null opens nothing.</summary>
		protected virtual Control CreatePopupContent() { return null; }
		/// <summary>The value the popup holds when it is closed with acceptance.</summary>
		protected virtual object GetPopupValue(Control content) { return EditValue; }
		protected virtual Size PopupSize(Control content) { return Properties.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, content.PreferredSize.Width), Math.Max(content.PreferredSize.Height, 20)) : Properties.PopupFormSize; }

		public override void ShowPopup()
		{
			if (IsPopupOpen || ReadOnly || !Enabled) return;
			var q = new CancelEventArgs();
			Properties.RaiseQueryPopUp(this, q);
			if (q.Cancel) return;
			var content = CreatePopupContent();
			if (content == null) return;
			// Every drop-down here is a plain borderless WinForms Form holding the content
			// control, unlike DevExpress, which uses its own popup form classes.
			popup = new Form
			{
				Name = PopupFormName, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
				TopMost = true, KeyPreview = true
			};
			// Sized before the content fills it: filled first, the content takes the new form's default size.
			popup.Size = PopupSize(content);
			content.Dock = DockStyle.Fill;
			popup.Controls.Add(content);
			var p = PointToScreen(new Point(0, Height));
			var screen = Screen.FromControl(this).WorkingArea;
			if (p.Y + popup.Height > screen.Bottom) p.Y = PointToScreen(Point.Empty).Y - popup.Height;
			popup.Location = p;
			popup.Deactivate += (s, e) => { if (Properties.CloseOnOuterMouseClick) BeginInvokeClose(false); };
			popup.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); else if (e.KeyCode == Keys.Enter) ClosePopup(); };
			popup.Show(FindForm());
			Properties.RaisePopup(this, EventArgs.Empty);
		}
		void BeginInvokeClose(bool accept)
		{
			if (popup == null || popup.IsDisposed) return;
			popup.BeginInvoke((Action)(() => ClosePopupCore(accept, PopupCloseMode.Normal)));
		}
		/// <summary>Closes the popup and takes its value.</summary>
		public override void ClosePopup() { ClosePopupCore(true, PopupCloseMode.Normal); }
		public override void CancelPopup() { ClosePopupCore(false, PopupCloseMode.Cancel); }
		protected void ClosePopupCore(bool accept, PopupCloseMode mode)
		{
			var form = popup;
			if (form == null) return;
			popup = null;
			var content = form.Controls.Count > 0 ? form.Controls[0] : null;
			var value = accept && content != null ? GetPopupValue(content) : EditValue;
			var args = new CloseUpEventArgs(value, accept);
			Properties.RaiseCloseUp(this, args);
			// The list taken off the popup would keep the keyboard focus; it goes back to the editor.
			bool hadFocus = form.ContainsFocus;
			form.Controls.Clear();
			form.Close(); form.Dispose();
			if (hadFocus) Focus();
			if (args.AcceptValue) SetEditValueByUser(args.Value);
			Properties.RaiseClosed(this, new ClosedEventArgs(mode));
			UpdateDisplay();
		}
		protected override void Dispose(bool disposing) { if (disposing && popup != null) { popup.Dispose(); popup = null; } base.Dispose(disposing); }
	}

	/// <summary>A combo box: EditValue is the chosen item (or the typed text).</summary>
	public class ComboBoxEdit : PopupBaseEdit
	{
		int selectedIndex = -1;
		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
		public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
		public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }
		protected override string PopupFormName { get { return "ComboBoxPopupForm"; } }
		protected virtual System.Collections.IList ItemList { get { return Properties.Items; } }
		protected virtual int IndexOfValue(object value) { return ItemList.IndexOf(value); }
		protected virtual object ValueOfItem(object item) { return item; }

		public int SelectedIndex
		{
			get { return IndexOfValue(EditValue); }
			set
			{
				if (value < -1 || value >= ItemList.Count) value = -1;
				EditValue = value < 0 ? null : ValueOfItem(ItemList[value]);
			}
		}
		public object SelectedItem
		{
			get { int i = SelectedIndex; return i >= 0 ? ItemList[i] : null; }
			set { int i = ItemList.IndexOf(value); if (i >= 0) SelectedIndex = i; else EditValue = value; }
		}
		protected override void OnEditValueChangedCore()
		{
			int i = IndexOfValue(EditValue);
			if (i != selectedIndex) { selectedIndex = i; Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
		}
		protected internal override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			int i = IndexOfValue(EditValue);
			if (i != selectedIndex) { selectedIndex = i; Properties?.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
		}
		protected override void OnTextTyped(string text)
		{
			for (int i = 0; i < ItemList.Count; i++)
				if (Convert.ToString(ItemList[i]) == text) { SetEditValueByUser(ValueOfItem(ItemList[i])); return; }
			SetEditValueByUser(text);
		}
		protected override Control CreatePopupContent()
		{
			var list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
			var da = Properties.AppearanceDropDown;
			list.Font = da.Options.UseFont ? da.Font : EditFont;
			list.DrawMode = DrawMode.OwnerDrawFixed;
			list.ItemHeight = list.Font.Height + 4;
			list.DrawItem += (s, e) => DrawPopupItem(list, e);
			foreach (var i in ItemList) list.Items.Add(i);
			list.SelectedIndex = selectedIndex;
			list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
			list.Height = list.ItemHeight * Math.Min(Math.Max(ItemList.Count, 1), Properties.DropDownRows) + 2;
			return list;
		}
		protected virtual void DrawPopupItem(ListBox list, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index < 0) return;
			AppearanceHelper.DrawText(e.Graphics, list.GetItemText(list.Items[e.Index]), Properties.AppearanceDropDown, e.Font, e.ForeColor, e.Bounds);
		}
		protected override Size PopupSize(Control content) { return Properties.PopupFormSize.IsEmpty ? new Size(Width, content.Height) : Properties.PopupFormSize; }
		protected override object GetPopupValue(Control content)
		{
			var list = (ListBox)content;
			return list.SelectedIndex < 0 ? EditValue : ValueOfItem(ItemList[list.SelectedIndex]);
		}
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (!Properties.AllowMouseWheel || ReadOnly || !ContainsFocus || ItemList.Count == 0) return;
			int i = Math.Max(0, Math.Min(ItemList.Count - 1, selectedIndex + (e.Delta > 0 ? -1 : 1)));
			SetEditValueByUser(ValueOfItem(ItemList[i]));
		}
	}

	/// <summary>A combo box of ImageComboBoxItem: EditValue is the item's Value, the text its Description.</summary>
	public class ImageComboBoxEdit : ComboBoxEdit
	{
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
		protected override System.Collections.IList ItemList { get { return Properties.Items; } }
		protected override int IndexOfValue(object value) { var i = Properties.Items.GetItem(value); return i == null ? -1 : Properties.Items.IndexOf(i); }
		protected override object ValueOfItem(object item) { return ((ImageComboBoxItem)item).Value; }
		public new ImageComboBoxItem SelectedItem
		{
			get { return (ImageComboBoxItem)base.SelectedItem; }
			set { base.SelectedItem = value; }
		}
		protected override bool TextEditable { get { return false; } }
		protected override void OnTextTyped(string text) { }
		protected override void DrawPopupItem(ListBox list, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index < 0) return;
			var item = (ImageComboBoxItem)list.Items[e.Index];
			var r = e.Bounds;
			var img = ImageCollection.GetImageListImage(Properties.SmallImages, item.ImageIndex);
			if (img != null) { e.Graphics.DrawImage(img, r.X + 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.X += img.Width + 4; r.Width -= img.Width + 4; }
			AppearanceHelper.DrawText(e.Graphics, item.Description, Properties.AppearanceDropDown, e.Font, e.ForeColor, r);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var item = SelectedItem;
			var img = item == null ? null : ImageCollection.GetImageListImage(Properties.SmallImages, item.ImageIndex);
			if (img != null) e.Graphics.DrawImage(img, 3, (Height - img.Height) / 2, img.Width, img.Height);
		}
		protected override Rectangle TextBounds
		{
			get
			{
				var r = base.TextBounds;
				var item = SelectedItem;
				var img = item == null ? null : ImageCollection.GetImageListImage(Properties.SmallImages, item.ImageIndex);
				if (img != null) { r.X += img.Width + 3; r.Width -= img.Width + 3; }
				return r;
			}
		}
	}

	/// <summary>A drop-down list of check boxes; EditValue joins the checked values.</summary>
	public class CheckedComboBoxEdit : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
		protected override bool TextEditable { get { return false; } }
		protected override void OnTextTyped(string text) { }
		public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; RefreshEditValue(); }
		public void SetEditValue(object value) { EditValue = value; }
		public void RefreshEditValue() { SetEditValueByUser(ValueFromItems()); }
		object ValueFromItems()
		{
			var checkedItems = Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).ToList();
			if (checkedItems.Count > 0 && checkedItems[0].Value is Enum)
			{
				long v = 0; foreach (var i in checkedItems) v |= Convert.ToInt64(i.Value);
				return Enum.ToObject(checkedItems[0].Value.GetType(), v);
			}
			return string.Join(Properties.SeparatorChar + " ", checkedItems.Select(i => Convert.ToString(i.Value)));
		}
		protected override void OnEditValueChangedCore()
		{
			var v = EditValue;
			foreach (CheckedListBoxItem i in Properties.Items)
			{
				bool on;
				if (v is Enum && i.Value is Enum) { long f = Convert.ToInt64(i.Value); on = f != 0 && (Convert.ToInt64(v) & f) == f; }
				else on = v != null && Convert.ToString(v).Split(Properties.SeparatorChar).Select(s => s.Trim()).Contains(Convert.ToString(i.Value));
				i.CheckState = on ? CheckState.Checked : CheckState.Unchecked;
			}
		}
		public override string GetDisplayText()
		{
			var text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
			var e = new CustomDisplayTextEventArgs(EditValue, text);
			Properties.RaiseCustomDisplayText(this, e);
			return e.DisplayText;
		}
		protected override Control CreatePopupContent()
		{
			// No "(Select All)" entry is added in this stub, while the DevExpress checked combo
			// box shows one by default.
			var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
			if (Properties.AppearanceDropDown.Options.UseFont) list.Font = Properties.AppearanceDropDown.Font;
			foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
			list.Height = Math.Min(Properties.Items.Count, 10) * list.ItemHeight + 4;
			return list;
		}
		protected override object GetPopupValue(Control content)
		{
			var list = (CheckedListBox)content;
			for (int i = 0; i < list.Items.Count; i++) ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
			return ValueFromItems();
		}
	}

	/// <summary>A date editor with a calendar popup (form "CalendarForm"); EditValue is a DateTime.</summary>
	public class DateEdit : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "DateEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
		protected override string PopupFormName { get { return "CalendarForm"; } }
		public DateTime DateTime
		{
			get { return EditValue is DateTime d ? d : DateTime.MinValue; }
			set { EditValue = value; }
		}
		/// <summary>Raised after EditValue (so DateTime) changed, by code, a pick or typing; a binding to DateTime listens to it.</summary>
		public event EventHandler DateTimeChanged;
		protected override void OnEditValueChangedCore() { if (!typingDate) valueBeforeTyping = EditValue; DateTimeChanged?.Invoke(this, EventArgs.Empty); }
		// Text set that is no date (a caption) leaves the value.
		public override object EditValue
		{
			get { return base.EditValue; }
			set
			{
				if (value is string s) { if (!DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return; value = d; }
				base.EditValue = value;
			}
		}
		protected override void OnTextTyped(string text)
		{
			if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) { typingDate = true; try { SetEditValueByUser(d); } finally { typingDate = false; } }
		}
		// Typed text that is no date, or a date outside MinValue..MaxValue (by day, as the calendar), left, gives back the value the editor held before the typing (not the date of a part of it: "02/3" of "02/30/2026").
		object valueBeforeTyping;
		bool typingDate;
		protected override void ValidateText() { if (MaskBox.Text != GetDisplayText() && !DateTime.TryParse(MaskBox.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out _) || EditValue is DateTime d && (d.Date < Properties.MinValue.Date || Properties.MaxValue != DateTime.MinValue && d.Date > Properties.MaxValue.Date)) SetEditValueByUser(valueBeforeTyping); valueBeforeTyping = EditValue; base.ValidateText(); }
		protected override Control CreatePopupContent()
		{
			// The calendar popup is a bare MonthCalendar with no Today or Clear buttons, which the
			// DevExpress date editor shows by default.
			var panel = new Panel();
			var cal = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Top };
			// Mono makes the day cells Font.Height tall and draws no day names or numbers when a line of the font is taller: grow the font until it fits
			while (TextRenderer.MeasureText("30", cal.Font).Height > cal.Font.Height) cal.Font = new Font(cal.Font.FontFamily, cal.Font.Size + 0.5f);
			if (Properties.MinValue != DateTime.MinValue) cal.MinDate = Properties.MinValue;
			if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue > Properties.MinValue) cal.MaxDate = Properties.MaxValue;
			// MaxValue's day is whole, as for a typed date: today 23:59:59 under MaxValue today 00:00 opens on its own date and time
			var current = EditValue is DateTime d && d >= cal.MinDate && d.Date <= cal.MaxDate.Date ? d : DateTime.Today;
			cal.SetDate(current);
			panel.Controls.Add(cal);
			int h = cal.PreferredSize.Height;
			if (Properties.CalendarTimeEditing == DefaultBoolean.True)
			{
				var time = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Value = current, Dock = DockStyle.Bottom };
				panel.Controls.Add(time);
				h += time.PreferredSize.Height;
				var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
				ok.Click += (s, e) => ClosePopup();
				panel.Controls.Add(ok);
				h += ok.Height;
			}
			else cal.DateSelected += (s, e) => ClosePopup();
			panel.Size = new Size(cal.PreferredSize.Width, h);
			return panel;
		}
		protected override Size PopupSize(Control content) { return new Size(Math.Max(Width, content.Width), content.Height); }
		protected override object GetPopupValue(Control content)
		{
			var cal = content.Controls.OfType<MonthCalendar>().First();
			var time = content.Controls.OfType<DateTimePicker>().FirstOrDefault();
			var date = cal.SelectionStart.Date;
			return time != null ? date + time.Value.TimeOfDay : (EditValue is DateTime old ? date + old.TimeOfDay : date);
		}
	}

	/// <summary>A time editor; spin buttons and arrow keys step the part of the time under the caret.</summary>
	public class TimeEdit : PopupBaseEdit
	{
		public TimeEdit() { base.EditValue = DateTime.Today; }
		public override string EditorTypeName { get { return "TimeEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
		protected override string PopupFormName { get { return "TimeForm"; } }
		public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
		public override object EditValue
		{
			get { return base.EditValue; }
			set
			{
				if (value is string s) value = DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? d : (object)null;
				else if (value is TimeSpan ts) value = DateTime.Today + ts;
				base.EditValue = value;
			}
		}
		// A typed time keeps the value's date, as the picker does.
		protected override void OnTextTyped(string text)
		{
			if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) SetEditValueByUser((EditValue is DateTime v ? v.Date : DateTime.Today) + d.TimeOfDay);
		}
		protected override Control CreatePopupContent()
		{
			var picker = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Value = EditValue is DateTime d && d > DateTimePicker.MinimumDateTime ? d : DateTime.Now };
			if (Properties.AppearanceDropDown.Options.UseFont) picker.Font = Properties.AppearanceDropDown.Font;
			var panel = new Panel { Size = new Size(Math.Max(Width, 120), picker.PreferredSize.Height + 28) };
			picker.Dock = DockStyle.Top;
			var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
			ok.Click += (s, e) => ClosePopup();
			panel.Controls.Add(picker); panel.Controls.Add(ok);
			return panel;
		}
		protected override Size PopupSize(Control content) { return content.Size; }
		protected override object GetPopupValue(Control content)
		{
			var t = content.Controls.OfType<DateTimePicker>().First().Value;
			return (EditValue is DateTime d ? d.Date : DateTime.Today) + t.TimeOfDay;
		}
	}

	/// <summary>The panel a PopupContainerEdit shows as its popup.</summary>
	[ToolboxItem(true)]
	public class PopupContainerControl : PanelControl
	{
		public PopupContainerControl() { Visible = false; }
		public PopupContainerEdit OwnerEdit { get; internal set; }
	}

	/// <summary>Shows Properties.PopupControl as its popup; QueryResultValue gives the value when it closes.</summary>
	public class PopupContainerEdit : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "PopupContainerEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
		public event QueryResultValueEventHandler QueryResultValue { add { Properties.QueryResultValue += value; } remove { Properties.QueryResultValue -= value; } }
		public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }
		protected override string PopupFormName { get { return "PopupContainerForm"; } }
		protected override Control CreatePopupContent()
		{
			var c = Properties.PopupControl;
			if (c == null) return null;
			c.OwnerEdit = this;
			c.Parent?.Controls.Remove(c);
			c.Visible = true;
			return c;
		}
		protected override Size PopupSize(Control content) { return Properties.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, content.Width), Math.Max(content.Height, 50)) : Properties.PopupFormSize; }
		protected override object GetPopupValue(Control content)
		{
			var e = new QueryResultValueEventArgs { Value = EditValue };
			Properties.RaiseQueryResultValue(this, e);
			return e.Value;
		}
	}
}
