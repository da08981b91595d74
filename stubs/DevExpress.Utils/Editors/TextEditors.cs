// Stand-in for the DevExpress text-based editors (BaseEdit, TextEdit, ButtonEdit, SpinEdit,
// MemoEdit, HyperLinkEdit): a WinForms TextBox inside a bordered control, with editor buttons
// at the right, EditValue and the DevExpress value events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ContextImageAlignment { Near, Far }

	/// <summary>An editor: holds EditValue, shows its display text, raises the value events.</summary>
	[ToolboxItem(false)]
	public class BaseEdit : BaseControl
	{
		RepositoryItem properties;
		object editValue;
		bool changingByUser;
		Timer bufferTimer;

		public BaseEdit()
		{
			properties = CreateRepositoryItem();
			properties.SetOwner(this);
			Size = new Size(100, 20);
		}

		/// <summary>The repository item registered for EditorTypeName.</summary>
		protected virtual RepositoryItem CreateRepositoryItem()
		{
			var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
			return info != null ? info.CreateRepositoryItem() : new RepositoryItem();
		}
		[Browsable(false)] public virtual string EditorTypeName { get { return "BaseEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RepositoryItem Properties { get { return properties; } }
		protected internal virtual void OnPropertiesChanged() { UpdateDisplay(); LayoutChanged(); }

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event CustomDisplayTextEventHandler CustomDisplayText
		{
			add { properties.CustomDisplayText += value; }
			remove { properties.CustomDisplayText -= value; }
		}
		public event ConvertEditValueEventHandler ParseEditValue { add { properties.ParseEditValue += value; } remove { properties.ParseEditValue -= value; } }
		public event ConvertEditValueEventHandler FormatEditValue { add { properties.FormatEditValue += value; } remove { properties.FormatEditValue -= value; } }

		[Bindable(true)]
		public virtual object EditValue
		{
			get { return editValue; }
			set
			{
				if (Equals(editValue, value)) return;
				if (changingByUser)
				{
					var e = new ChangingEventArgs(editValue, value);
					OnEditValueChanging(e);
					if (e.Cancel) { UpdateDisplay(); return; }
					value = e.NewValue;
				}
				OldEditValue = editValue;
				editValue = value;
				OnEditValueChanged();
			}
		}
		[Browsable(false)] public object OldEditValue { get; private set; }
		public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
		public bool IsModified { get; set; }
		public virtual bool IsEditorActive { get { return Focused || ContainsFocus; } }
		public bool EnterMoveNextControl { get; set; }
		public bool InplaceType { get; set; }

		/// <summary>Sets EditValue as the user's input: EditValueChanging is raised first and can cancel it.</summary>
		protected bool SetEditValueByUser(object value)
		{
			changingByUser = true;
			try { var old = editValue; EditValue = value; return !Equals(old, editValue) || Equals(value, editValue); }
			finally { changingByUser = false; }
		}
		protected virtual void OnEditValueChanging(ChangingEventArgs e)
		{
			properties.RaiseEditValueChanging(this, e);
			EditValueChanging?.Invoke(this, e);
		}
		protected virtual void OnEditValueChanged()
		{
			IsModified = true;
			UpdateDisplay();
			// Buffered, a change by the user is reported (to bindings too) once the typing pauses for EditValueChangedDelay ms, or the editor is left.
			if (changingByUser && properties.EditValueChangedFiringMode == EditValueChangedFiringMode.Buffered)
			{
				if (bufferTimer == null) { bufferTimer = new Timer(); bufferTimer.Tick += (s, e) => RaiseEditValueChanged(); }
				bufferTimer.Stop(); bufferTimer.Interval = properties.EditValueChangedDelay > 0 ? properties.EditValueChangedDelay : 500; bufferTimer.Start();
			}
			else RaiseEditValueChanged();
		}
		void RaiseEditValueChanged()
		{
			bufferTimer?.Stop();
			properties.RaiseEditValueChanged(this, EventArgs.Empty);
			EditValueChanged?.Invoke(this, EventArgs.Empty);
			OnEditValueChangedCore();
		}
		protected override void Dispose(bool disposing) { if (disposing) bufferTimer?.Dispose(); base.Dispose(disposing); }
		protected virtual void OnEditValueChangedCore() { }
		protected virtual void UpdateDisplay() { Invalidate(); }

		/// <summary>The text shown for the current value.</summary>
		public virtual string GetDisplayText() { return properties.GetDisplayText(editValue); }
		public override string Text { get { return GetDisplayText() ?? ""; } set { EditValue = value; } }

		public virtual void Reset() { EditValue = null; }
		public bool DoValidate() { var f = FindForm(); return f == null || f.ValidateChildren(); }
		public virtual void SelectAll() { }
		public virtual void ShowPopup() { }
		public virtual void ClosePopup() { }
		public virtual void CancelPopup() { ClosePopup(); }

		protected AppearanceObject EditAppearance
		{
			get
			{
				if (!Enabled && properties.AppearanceDisabled.ShouldSerialize()) return properties.AppearanceDisabled;
				if (properties.ReadOnly && properties.AppearanceReadOnly.ShouldSerialize()) return properties.AppearanceReadOnly;
				if (ContainsFocus && properties.AppearanceFocused.ShouldSerialize()) return properties.AppearanceFocused;
				return properties.Appearance;
			}
		}
		protected Font EditFont { get { var a = properties.Appearance; return a.Options.UseFont ? a.Font : StyleController?.Appearance?.Options.UseFont == true ? StyleController.Appearance.Font : Font; } }
		protected Color EditForeColor { get { var a = EditAppearance; return !Enabled ? SystemColors.GrayText : a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor; } }
		protected Color EditBackColor { get { var a = EditAppearance; return a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : StyleController?.Appearance?.Options.UseBackColor == true ? StyleController.Appearance.BackColor : SystemColors.Window; } }
		protected bool HasBorder { get { var b = properties.BorderStyle == BorderStyles.Default ? BorderStyle : properties.BorderStyle; return b != BorderStyles.NoBorder; } }

		protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); Invalidate(); }
		protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); if (bufferTimer?.Enabled == true) RaiseEditValueChanged(); Invalidate(); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.RaiseMouseUp(this, e); }
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
		protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }

		protected void PaintBackground(Graphics g)
		{
			using (var b = new SolidBrush(EditBackColor)) g.FillRectangle(b, ClientRectangle);
			if (HasBorder)
			{
				var a = EditAppearance;
				using (var p = new Pen(a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
			}
		}
	}

	/// <summary>The text box inside a TextEdit.
	/// Mono keeps a single-line text box at the font's height, which cuts underscores and the tails of g, p and y:
	/// the box is a multi-line one that takes no Return and does not wrap, so it keeps the height it is given.</summary>
	[ToolboxItem(false)]
	public class MaskBox : TextBox
	{
		public MaskBox() { BorderStyle = System.Windows.Forms.BorderStyle.None; Multiline = true; WordWrap = false; }
		protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!AcceptsReturn && (e.KeyChar == '\r' || e.KeyChar == '\n')) e.Handled = true; }
		internal TextEdit Owner { get; set; }
		public MaskProperties Mask { get { return ((RepositoryItemTextEdit)Owner.Properties).Mask; } }
	}

	/// <summary>A single-line text editor; EditValue follows the typed text.</summary>
	public class TextEdit : BaseEdit
	{
		internal readonly MaskBox maskBox;
		bool updating, typing;
		string shownText;
		ContextMenuStrip menu;

		public TextEdit()
		{
			maskBox = new MaskBox { Owner = this };
			maskBox.TextChanged += MaskBox_TextChanged;
			maskBox.KeyDown += (s, e) => { OnKeyDown(e); if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey) ValidateText(); };
			maskBox.KeyPress += (s, e) => OnKeyPress(e);
			maskBox.KeyUp += (s, e) => OnKeyUp(e);
			maskBox.Click += (s, e) => OnClick(e);
			maskBox.MouseDown += (s, e) => OnMouseDown(e);
			maskBox.MouseUp += (s, e) => OnMouseUp(e);
			maskBox.MouseEnter += (s, e) => OnMouseEnter(e);
			maskBox.MouseLeave += (s, e) => OnMouseLeave(e);
			maskBox.DoubleClick += (s, e) => OnDoubleClick(e);
			maskBox.Leave += (s, e) => ValidateText();
			maskBox.MouseWheel += (s, e) => OnMouseWheel(e);
			maskBox.MouseDown += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
			Controls.Add(maskBox);
			SetStyle(ControlStyles.Selectable, true);
			ApplyProperties();
		}
		public override string EditorTypeName { get { return "TextEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
		[Browsable(false)] public MaskBox MaskBox { get { return maskBox; } }
		public int SelectionStart { get { return maskBox.SelectionStart; } set { maskBox.SelectionStart = value; } }
		public int SelectionLength { get { return maskBox.SelectionLength; } set { maskBox.SelectionLength = value; } }
		public string SelectedText { get { return maskBox.SelectedText; } set { maskBox.SelectedText = value; } }
		public override void SelectAll() { maskBox.SelectAll(); }
		public void Select(int start, int length) { maskBox.Select(start, length); }
		public void DeselectAll() { maskBox.DeselectAll(); }
		public void ScrollToCaret() { maskBox.ScrollToCaret(); }
		public void Copy() { maskBox.Copy(); }
		public void Paste() { maskBox.Paste(); }
		public void Cut() { maskBox.Cut(); }
		public override bool Focused { get { return maskBox.Focused || base.Focused; } }
		public new bool Focus() { return maskBox.Focus(); }
		// Tabbed to, the editor shows the text box that its prompt hid.
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (TextEditable) maskBox.Visible = true; if (maskBox.Visible) maskBox.Focus(); }

		/// <summary>True when the text box shows and edits the text (not hidden or disabled by TextEditStyle).</summary>
		protected virtual bool TextEditable { get { return !(Properties is RepositoryItemButtonEdit b) || b.TextEditStyle == TextEditStyles.Standard; } }
		protected virtual Rectangle TextBounds
		{
			get { var r = ClientRectangle; r.Inflate(-3, 0); return r; }
		}

		void MaskBox_TextChanged(object sender, EventArgs e)
		{
			if (updating) { shownText = maskBox.Text; return; }
			// A key that the mask refuses is not taken: the text goes back to what it was before it.
			if (!Properties.Mask.IsMatch(maskBox.Text))
			{
				if (shownText == null || !Properties.Mask.IsMatch(shownText)) { UpdateDisplay(); return; }
				updating = true;
				try { int sel = Math.Max(0, maskBox.SelectionStart - (maskBox.Text.Length - shownText.Length)); maskBox.Text = shownText; maskBox.SelectionStart = Math.Min(sel, shownText.Length); }
				finally { updating = false; }
				return;
			}
			shownText = maskBox.Text;
			// Text that a regular expression mask does not match whole ("192.168") is not yet the editor's text:
			// a binding to Text, as to EditValue, takes only a whole match.
			if (!Properties.Mask.IsComplete(maskBox.Text)) return;
			typing = true; try { OnTextTyped(maskBox.Text); } finally { typing = false; }
			OnTextChanged(EventArgs.Empty);
		}
		/// <summary>Turns typed text into EditValue.</summary>
		protected virtual void OnTextTyped(string text)
		{
			SetEditValueByUser(Properties.RaiseParseEditValue(this, text));
		}
		// Text that its mask does not match whole gives way to the value the editor holds.
		protected virtual void ValidateText() { if (!Properties.Mask.IsComplete(maskBox.Text)) UpdateDisplay(); }

		protected override void UpdateDisplay()
		{
			if (maskBox == null) return;
			string text = ContainsFocus && TextEditable && !(EditValue is DateTime) && Properties.Mask.MaskType != MaskType.Numeric ? Convert.ToString(Properties.RaiseFormatEditValue(this, EditValue)) ?? "" : GetDisplayText();
			if (EditValue == null && !ContainsFocus && !string.IsNullOrEmpty(Properties.NullValuePrompt)) text = "";
			// Typed text that a numeric mask reads as the value stays as typed: the mask-filled display
			// ("12.30 s" once "3" follows "12." in "12.0 s") would be read back as another number.
			if (typing && Properties.Mask.MaskType == MaskType.Numeric && EditValue is decimal value
				&& decimal.TryParse(Properties.Mask.Number(maskBox.Text), NumberStyles.Any, CultureInfo.CurrentCulture, out var typed) && typed == value) text = maskBox.Text;
			// So does a typed date ("11/2" on the way to "11/20/2026") or time (kept on the value's date): the formatted date would take the keys that follow.
			if (typing && EditValue is DateTime date && DateTime.TryParse(maskBox.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var typedDate) && typedDate.TimeOfDay == date.TimeOfDay) text = maskBox.Text;
			if (maskBox.Text != text)
			{
				updating = true;
				try { int sel = maskBox.SelectionStart; maskBox.Text = text; if (maskBox.Focused) maskBox.SelectionStart = Math.Min(sel, text.Length); }
				finally { updating = false; }
				OnTextChanged(EventArgs.Empty);
			}
			Invalidate();
		}
		public override string Text
		{
			get { return maskBox.Text; }
			set { if (value != maskBox.Text || !Equals(EditValue, value)) { EditValue = value; if (maskBox.Text != (value ?? "")) { updating = true; maskBox.Text = value ?? ""; updating = false; } } }
		}
		public override string GetDisplayText()
		{
			return base.GetDisplayText();
		}
		protected override void OnLeave(EventArgs e) { base.OnLeave(e); UpdateDisplay(); }
		protected override void OnEnter(EventArgs e) { base.OnEnter(e); UpdateDisplay(); }
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }

		protected internal override void OnPropertiesChanged() { ApplyProperties(); base.OnPropertiesChanged(); }
		void ApplyProperties()
		{
			if (maskBox == null) return;
			var p = Properties;
			maskBox.ReadOnly = p.ReadOnly || !TextEditable;
			maskBox.Visible = !(p is RepositoryItemButtonEdit b && b.TextEditStyle == TextEditStyles.HideTextEditor);
			maskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
			// A multi-line box shows no password characters: a password box is a single line. Mono clears the
			// system password character whenever Multiline is set, so it is set only when it changes.
			bool multiline = maskBox.AcceptsReturn || !p.UseSystemPasswordChar && p.PasswordChar == '\0';
			if (maskBox.Multiline != multiline) maskBox.Multiline = multiline;
			maskBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
			if (p.PasswordChar != '\0') maskBox.PasswordChar = p.PasswordChar;
			maskBox.CharacterCasing = p.CharacterCasing;
			maskBox.Font = EditFont;
			// Enabled, the text box on its window background draws its appearance's colour, else the window text colour, as when first
			// shown: not the colour the editor inherits from its parent (the right pane's skin colour, near-white on Dark).
			var fore = EditAppearance;
			maskBox.ForeColor = Enabled && !(fore.Options.UseForeColor && !fore.ForeColor.IsEmpty) ? SystemColors.WindowText : EditForeColor;
			// A text box cannot be transparent: a transparent edit shows the form's colour behind its text.
			maskBox.BackColor = EditBackColor.A < 255 ? SystemColors.Control : EditBackColor;
			var a = p.Appearance.TextOptions.HAlignment;
			maskBox.TextAlign = a == HorzAlignment.Center ? HorizontalAlignment.Center : a == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
			if (p.AutoHeight && !maskBox.AcceptsReturn && !IsLoading) Height = Math.Max(Height, maskBox.PreferredHeight + 6);
			LayoutMaskBox();
		}
		protected override void OnStyleControllerChanged() { base.OnStyleControllerChanged(); ApplyProperties(); }
		protected void LayoutMaskBox()
		{
			if (maskBox == null) return;
			var r = TextBounds;
			if (Properties.ContextImage != null) { int w = Properties.ContextImage.Width + 4; if (Properties.ContextImageOptions.Alignment == ContextImageAlignment.Far) r.Width -= w; else { r.X += w; r.Width -= w; } }
			if (maskBox.AcceptsReturn) { r.Inflate(0, -2); maskBox.Bounds = r; }
			else
			{
				// The line's text starts some pixels down the box: the box is that much taller than the font.
				int h = Math.Max(1, Math.Min(maskBox.PreferredHeight + 5, r.Height - 2));
				maskBox.Bounds = new Rectangle(r.X, r.Y + (r.Height - h) / 2, Math.Max(1, r.Width), h);
			}
		}
		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutMaskBox(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutMaskBox(); }

		void ShowMenu(Point p)
		{
			var dx = new Utils.Menu.DXPopupMenu();
			dx.Items.Add(new Utils.Menu.DXMenuItem("Cut", (s, e) => maskBox.Cut()) { Enabled = !maskBox.ReadOnly });
			dx.Items.Add(new Utils.Menu.DXMenuItem("Copy", (s, e) => maskBox.Copy()));
			dx.Items.Add(new Utils.Menu.DXMenuItem("Paste", (s, e) => maskBox.Paste()) { Enabled = !maskBox.ReadOnly });
			dx.Items.Add(new Utils.Menu.DXMenuItem("Select All", (s, e) => maskBox.SelectAll()) { BeginGroup = true });
			Properties.RaiseBeforeShowMenu(this, new BeforeShowMenuEventArgs(dx));
			menu?.Dispose();
			if (dx.Items.Count == 0) { maskBox.ContextMenuStrip = new ContextMenuStrip(); return; }
			menu = dx.ToContextMenu();
			menu.Show(maskBox, p);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			PaintBackground(e.Graphics);
			var img = Properties.ContextImage;
			if (img != null)
			{
				var r = TextBounds;
				int x = Properties.ContextImageOptions.Alignment == ContextImageAlignment.Far ? r.Right - img.Width : r.X;
				e.Graphics.DrawImage(img, x, (Height - img.Height) / 2, img.Width, img.Height);
			}
			if (EditValue == null && string.IsNullOrEmpty(maskBox.Text) && !string.IsNullOrEmpty(Properties.NullValuePrompt) && !ContainsFocus)
			{
				maskBox.Visible = false; // the prompt is drawn in grey until the editor is entered
				AppearanceHelper.DrawText(e.Graphics, Properties.NullValuePrompt, new AppearanceObject(), EditFont, SystemColors.GrayText, TextBounds);
			}
			else if (!maskBox.Visible)
				AppearanceHelper.DrawText(e.Graphics, GetDisplayText(), Properties.Appearance, EditFont, maskBox.ForeColor, TextBounds); // the text box's colour (ApplyProperties)
			base.OnPaint(e);
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (!maskBox.Visible && TextEditable && !(Properties is RepositoryItemButtonEdit b && b.TextEditStyle == TextEditStyles.HideTextEditor)) { maskBox.Visible = true; maskBox.Focus(); }
		}
	}

	/// <summary>A text editor with buttons at its right; a click on a button raises ButtonPressed and ButtonClick.</summary>
	public class ButtonEdit : TextEdit
	{
		EditorButton pressedButton, hotButton;
		public ButtonEdit() { SetStyle(ControlStyles.Selectable, true); }
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
		public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
		public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

		// A button is as wide as its image, as the library sizes a button to its glyph, so the text stays beside it.
		protected int ButtonWidth(EditorButton b) { return b.Width > 0 ? b.Width : Math.Max(Math.Max(16, Math.Min(Height - 2, 20)), (b.ImageOptions.GetImage()?.Width ?? 0) + 4); }
		/// <summary>Bounds of each visible button, right to left (left buttons from the left).</summary>
		protected Rectangle GetButtonBounds(EditorButton button)
		{
			int right = Width - 1, left = 1;
			foreach (var b in Properties.Buttons)
			{
				if (!b.Visible) continue;
				int w = ButtonWidth(b);
				if (b.IsLeft) { if (b == button) return new Rectangle(left, 1, w, Height - 2); left += w; }
				else { right -= w; if (b == button) return new Rectangle(right, 1, w, Height - 2); }
			}
			return Rectangle.Empty;
		}
		protected override Rectangle TextBounds
		{
			get
			{
				int l = 3, r = 3;
				foreach (var b in Properties.Buttons) if (b.Visible) { if (b.IsLeft) l += ButtonWidth(b); else r += ButtonWidth(b); }
				return new Rectangle(l, 0, Math.Max(1, Width - l - r), Height);
			}
		}
		protected EditorButton ButtonAt(Point p)
		{
			foreach (var b in Properties.Buttons) if (b.Visible && GetButtonBounds(b).Contains(p)) return b;
			return null;
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			var b = ButtonAt(e.Location);
			if (b != null && b.Enabled && e.Button == MouseButtons.Left)
			{
				pressedButton = b; Invalidate();
				Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(b));
				OnButtonPressed(b);
				return;
			}
			base.OnMouseDown(e);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			var b = pressedButton; pressedButton = null; Invalidate();
			if (b != null && ButtonAt(e.Location) == b) { b.RaiseClick(); Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(b)); }
			base.OnMouseUp(e);
		}
		protected override void OnMouseMove(MouseEventArgs e) { var b = ButtonAt(e.Location); if (b != hotButton) { hotButton = b; Invalidate(); } base.OnMouseMove(e); }
		protected override void OnMouseLeave(EventArgs e) { hotButton = null; Invalidate(); base.OnMouseLeave(e); }
		protected virtual void OnButtonPressed(EditorButton button) { }
		/// <summary>Clicks a button from code.</summary>
		public void PerformClick(EditorButton button)
		{
			if (button == null) return;
			Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(button));
			OnButtonPressed(button);
			button.RaiseClick();
			Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (var cache = new GraphicsCache(e.Graphics))
			{
				var painter = new EditorButtonPainter(LookAndFeel.ActiveLookAndFeel.Painter.Button);
				foreach (var b in Properties.Buttons)
				{
					if (!b.Visible) continue;
					var state = !b.Enabled || !Enabled ? ObjectState.Disabled : b == pressedButton ? ObjectState.Pressed : b == hotButton ? ObjectState.Hot : ObjectState.Normal;
					painter.DrawObject(new EditorButtonObjectInfoArgs(cache, b, b.Appearance) { Bounds = GetButtonBounds(b), State = state });
				}
			}
		}
	}

	/// <summary>A numeric editor: spin buttons, arrow keys and the mouse wheel change Value by Increment.</summary>
	public class SpinEdit : ButtonEdit
	{
		public SpinEdit() { base.EditValue = 0m; }
		public override string EditorTypeName { get { return "SpinEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
		public event EventHandler ValueChanged;
		protected override void OnEditValueChangedCore() { ValueChanged?.Invoke(this, EventArgs.Empty); }
		public decimal Value
		{
			get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
			set { EditValue = value; }
		}
		public override object EditValue
		{
			get { return base.EditValue; }
			set
			{
				if (value is string s) value = decimal.TryParse(Properties.Mask.Number(s), NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)null;
				else if (value != null && !(value is DBNull) && !(value is decimal)) try { value = Convert.ToDecimal(value, CultureInfo.InvariantCulture); } catch (Exception) { }
				base.EditValue = value;
			}
		}
		protected override void OnTextTyped(string text)
		{
			if (string.IsNullOrEmpty(text)) { if (Properties.AllowNullInput == DefaultBoolean.True) SetEditValueByUser(null); return; }
			// A value past the limits is taken as the limit at once, as the box shows it once left or hidden; the typed text stays until then.
			if (decimal.TryParse(Properties.Mask.Number(text), NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) { d = Properties.IsFloatValue ? d : Math.Round(d); var limited = Properties.Clamp(d); keepText = limited != d; try { SetEditValueByUser(limited); } finally { keepText = false; } }
		}
		bool keepText;
		protected override void UpdateDisplay() { if (!keepText) base.UpdateDisplay(); }
		// Hidden or shown again with its page (a wizard's Next takes no focus, so the box is not left), the box shows the value it holds:
		// Mono tells a child only when its parent is shown.
		protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); UpdateDisplay(); }
		protected override void ValidateText() { var v = Properties.Clamp(Value); if (v != Value) SetEditValueByUser(v); UpdateDisplay(); }
		public void Spin(bool up) { if (!ReadOnly) SetEditValueByUser(Properties.Clamp(Value + (up ? Properties.Increment : -Properties.Increment))); }
		protected override void OnButtonPressed(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown)
			{
				var r = GetButtonBounds(button);
				var p = PointToClient(Cursor.Position);
				Spin(button.Kind == ButtonPredefines.SpinUp || (button.Kind == ButtonPredefines.Combo && p.Y < r.Y + r.Height / 2));
			}
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up) { Spin(true); e.Handled = true; }
			else if (e.KeyCode == Keys.Down) { Spin(false); e.Handled = true; }
			base.OnKeyDown(e);
		}
		protected override void OnMouseWheel(MouseEventArgs e) { if (Properties.AllowMouseWheel && ContainsFocus) Spin(e.Delta > 0); base.OnMouseWheel(e); }
		// The inner text box's wheel reaches OnMouseWheel through its MouseWheel event; Mono also sends it on to this editor
		// and its parents, which would step the box again and scroll the pane.
		protected override void WndProc(ref Message m) { if (m.Msg == 0x020A && Properties.AllowMouseWheel && ContainsFocus) return; base.WndProc(ref m); }
		public override string GetDisplayText()
		{
			var p = Properties;
			if (p.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(p.Mask.EditMask) && EditValue is decimal d)
				try { return p.GetDisplayText(new FormatInfo { FormatString = p.Mask.FormatString }, d); } catch (FormatException) { }
			return base.GetDisplayText();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (var b in Properties.Buttons)
			{
				if (!b.Visible || b.Kind != ButtonPredefines.Combo) continue;
				var r = GetButtonBounds(b);
				using (var back = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(back, r);
				int cx = r.X + r.Width / 2, top = r.Y + r.Height / 4, bottom = r.Y + 3 * r.Height / 4;
				e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 3, top + 2), new Point(cx + 4, top + 2), new Point(cx, top - 2) });
				e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 3, bottom - 2), new Point(cx + 4, bottom - 2), new Point(cx, bottom + 2) });
			}
		}
	}

	/// <summary>A multi-line text editor.</summary>
	public class MemoEdit : TextEdit
	{
		public MemoEdit()
		{
			maskBox.Multiline = true; maskBox.AcceptsReturn = true; maskBox.WordWrap = true; maskBox.ScrollBars = ScrollBars.Vertical;
			Size = new Size(100, 96);
		}
		public override string EditorTypeName { get { return "MemoEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
		protected internal override void OnPropertiesChanged()
		{
			base.OnPropertiesChanged();
			if (maskBox == null) return;
			maskBox.ScrollBars = Properties.ScrollBars; maskBox.WordWrap = Properties.WordWrap; maskBox.AcceptsTab = Properties.AcceptsTab;
		}
		public string[] Lines { get { return maskBox.Lines; } set { Text = string.Join(Environment.NewLine, value); } }
	}

	/// <summary>A text editor that opens its text as a link.</summary>
	public class HyperLinkEdit : ButtonEdit
	{
		public HyperLinkEdit() { Properties.Buttons.Clear(); Cursor = Cursors.Hand; }
		public override string EditorTypeName { get { return "HyperLinkEdit"; } }
		public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
		public event OpenLinkEventHandler OpenLink { add { Properties.OpenLink += value; } remove { Properties.OpenLink -= value; } }
		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowBrowser(); }
		public void ShowBrowser()
		{
			var args = new OpenLinkEventArgs(EditValue);
			Properties.RaiseOpenLink(this, args);
			if (!args.Handled && args.EditValue != null) try { System.Diagnostics.Process.Start(Convert.ToString(args.EditValue)); } catch (Exception) { }
		}
	}
}
