// Stand-in for DevExpress repository items: the settings object (Properties) of each editor, also
// usable alone as a grid column editor. The editor forwards its value events through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
	public enum AutoCompleteType { Default, None, Strong, Optimistic }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class MaskProperties
	{
		string editMask = ""; MaskType maskType; bool useMaskAsDisplayFormat;
		/// <summary>Raised when the mask changes: the editor shows its value through the new mask.</summary>
		public event EventHandler AfterChange;
		public string EditMask { get { return editMask; } set { editMask = value; AfterChange?.Invoke(this, EventArgs.Empty); } }
		public MaskType MaskType { get { return maskType; } set { maskType = value; AfterChange?.Invoke(this, EventArgs.Empty); } }
		public bool UseMaskAsDisplayFormat { get { return useMaskAsDisplayFormat; } set { useMaskAsDisplayFormat = value; AfterChange?.Invoke(this, EventArgs.Empty); } }
		public bool IgnoreMaskBlank { get; set; } = true;
		public bool SaveLiteral { get; set; } = true;
		public bool ShowPlaceHolders { get; set; } = true;
		public char PlaceHolder { get; set; } = '_';
		public bool BeepOnError { get; set; }
		public AutoCompleteType AutoComplete { get; set; }
		public System.Globalization.CultureInfo Culture { get; set; }
		/// <summary>True when text is acceptable for the mask (regular expressions and numbers are checked):
		/// a regular expression takes a text being typed, one that the keys still to come can make a match.</summary>
		public bool IsMatch(string text)
		{
			if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
			switch (MaskType)
			{
				case MaskType.RegEx:
				// A Regular mask is read here as a full .NET regular expression, exactly like
				// RegEx, unlike DevExpress, where Regular masks use their own simplified
				// regular-expression syntax.
				case MaskType.Regular:
					int i = 0;
					try { return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + Beginnings(EditMask, ref i) + ")$"); } catch (ArgumentException) { return true; }
				case MaskType.Numeric:
					return decimal.TryParse(Number(text), System.Globalization.NumberStyles.Any, Culture ?? System.Globalization.CultureInfo.CurrentCulture, out _) || text == "-";
				// DateTime, Simple and every other mask type accept any text in this stub, whereas
				// DevExpress editors restrict the text typed under those masks as well.
				default: return true;
			}
		}
		/// <summary>The mask as a .NET format string: a doubled '%' shows one '%' and the value is not made a percentage.</summary>
		internal string FormatString { get { return EditMask.Replace("%%", "\\%"); } }
		/// <summary>The number in a text that a numeric mask shows, without the literal text the mask puts
		/// around it (the " s" of "##0.00 s"): "2.50 s" and "2.5" both give "2.5".</summary>
		public string Number(string text)
		{
			if (MaskType != MaskType.Numeric || string.IsNullOrEmpty(EditMask) || text == null) return text;
			string zero;
			try { zero = 0m.ToString(FormatString, Culture ?? System.Globalization.CultureInfo.CurrentCulture); } catch (FormatException) { return text; }
			int first = zero.IndexOf('0'), last = zero.LastIndexOf('0');
			if (first < 0) return text;
			if (text.StartsWith(zero.Substring(0, first))) text = text.Substring(first);
			string suffix = zero.Substring(last + 1);
			return suffix.Length > 0 && text.EndsWith(suffix) ? text.Substring(0, text.Length - suffix.Length) : text;
		}
		/// <summary>False when a regular expression mask does not match the whole text (empty included):
		/// the editor takes no such text as its value.</summary>
		public bool IsComplete(string text)
		{
			if ((MaskType != MaskType.RegEx && MaskType != MaskType.Regular) || string.IsNullOrEmpty(EditMask)) return true;
			try { return System.Text.RegularExpressions.Regex.IsMatch(text ?? "", "^(?:" + EditMask + ")$"); } catch (ArgumentException) { return true; }
		}
		/// <summary>A regular expression matching every beginning of the texts that the expression
		/// <paramref name="mask"/> matches, read from <paramref name="i"/> to the end of its group: each atom
		/// (a character, an escape, a class or a group) may stop part-way, the atoms after it then being absent.</summary>
		static string Beginnings(string mask, ref int i)
		{
			var alternatives = new List<string>();
			var atoms = new List<string>();
			var beginnings = new List<string>();
			while (true)
			{
				if (i == mask.Length || mask[i] == ')' || mask[i] == '|')
				{
					string sequence = "";
					for (int k = atoms.Count - 1; k >= 0; k--)
						sequence = k == atoms.Count - 1 ? beginnings[k] : "(?:" + beginnings[k] + "|" + atoms[k] + sequence + ")";
					alternatives.Add(sequence);
					atoms.Clear(); beginnings.Clear();
					if (i == mask.Length || mask[i++] == ')') return string.Join("|", alternatives);
					continue;
				}
				int start = i;
				string beginning;
				if (mask[i] == '(')
				{
					if (++i < mask.Length && mask[i] == '?') i = mask.IndexOfAny(new[] { ':', '>' }, i) + 1;
					beginning = "(?:" + Beginnings(mask, ref i) + ")";
				}
				else
				{
					i = mask[i] == '[' ? mask.IndexOf(']', i) + 1 : i + (mask[i] == '\\' ? 2 : 1);
					beginning = mask.Substring(start, i - start) + "?";
				}
				string atom = mask.Substring(start, i - start);
				if (i < mask.Length && "?*+{".IndexOf(mask[i]) >= 0)
				{
					// n to m repeats begin with up to m - 1 whole ones.
					string fewer = "*";
					if (mask[i] == '{')
					{
						var counts = mask.Substring(i + 1, mask.IndexOf('}', i) - i - 1).Split(',');
						if (counts.Length == 1 || counts[1] != "") fewer = "{0," + (int.Parse(counts[counts.Length - 1]) - 1) + "}";
						i = mask.IndexOf('}', i);
					}
					else if (mask[i] == '?') fewer = "{0}";
					i++;
					beginning = "(?:" + atom + ")" + fewer + beginning;
					atom = mask.Substring(start, i - start);
				}
				atoms.Add(atom);
				beginnings.Add(beginning);
			}
		}
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum EditValueChangedFiringMode { Default, Buffered }
	public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Style17, Style18 }
	public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
	public enum ProgressViewStyle { Broken, Solid }
	public enum CameraMenuItemVisibility { Auto, Always, Never }
	public enum ExportMode { Default, Value, DisplayText }
	public enum ShowDropDown { SingleClick, DoubleClick, Never }
	public enum VistaCalendarViewStyle { Default }

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
		public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
		public object OldValue { get; private set; }
		public object NewValue { get; set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}
	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public class ConvertEditValueEventArgs : EventArgs
	{
		public ConvertEditValueEventArgs(object value) { Value = value; }
		public object Value { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

	public class QueryDisplayTextEventArgs : EventArgs
	{
		public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
		public object EditValue { get; private set; }
		public string DisplayText { get; set; }
	}
	public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

	public class QueryResultValueEventArgs : EventArgs
	{
		public object Value { get; set; }
	}
	public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

	public class CloseUpEventArgs : EventArgs
	{
		public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
		public object Value { get; set; }
		public bool AcceptValue { get; set; }
	}
	public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
	public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
	public class ClosedEventArgs : EventArgs
	{
		public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
		public PopupCloseMode CloseMode { get; private set; }
	}
	public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

	public class BeforeShowMenuEventArgs : EventArgs
	{
		public BeforeShowMenuEventArgs(Utils.Menu.DXPopupMenu menu) { Menu = menu; }
		public Utils.Menu.DXPopupMenu Menu { get; private set; }
		public bool RestoreMenu { get; set; }
	}
	public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);
}

namespace DevExpress.Utils.Menu
{
	public class DXMenuItem
	{
		public DXMenuItem() { }
		public DXMenuItem(string caption) { Caption = caption; }
		public DXMenuItem(string caption, EventHandler click) : this(caption) { Click += click; }
		public string Caption { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public bool BeginGroup { get; set; }
		public object Tag { get; set; }
		public Image Image { get; set; }
		public event EventHandler Click;
		internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
	}
	public class DXMenuItemCollection : List<DXMenuItem> { }
	public class DXSubMenuItem : DXMenuItem
	{
		public DXSubMenuItem() { }
		public DXSubMenuItem(string caption) : base(caption) { }
		public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
	}
	public class DXPopupMenu : DXSubMenuItem
	{
		public DXPopupMenu() { }
		internal ContextMenuStrip ToContextMenu()
		{
			var menu = new ContextMenuStrip();
			foreach (var i in Items)
			{
				if (!i.Visible) continue;
				if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
				var item = i;
				// Each visible item becomes one plain menu entry, so a DXSubMenuItem's own Items
				// never appear in this stub, unlike DevExpress, which opens them as a submenu.
				var mi = new ToolStripMenuItem(i.Caption, i.Image, (s, e) => item.RaiseClick()) { Enabled = i.Enabled };
				menu.Items.Add(mi);
			}
			return menu;
		}
	}
}

namespace DevExpress.XtraEditors.Registrator
{
	using DevExpress.XtraEditors.Repository;

	public enum EditImageIndexes { TextEdit }

	/// <summary>Ties an editor name to its editor, repository item, view info and painter types.</summary>
	public class EditorClassInfo
	{
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, (Image)null) { }
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
		{ Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; Image = image; }
		/// <summary>
		/// The image index is ignored in this stub and Image stays null, unlike DevExpress, which
		/// uses the index to pick the editor's image.
		/// </summary>
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, EditImageIndexes imageIndex)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible) { }
		public string Name { get; private set; }
		public Type EditorType { get; private set; }
		public Type PropertiesType { get; private set; }
		public Type ViewInfoType { get; private set; }
		public Drawing.BaseEditPainter Painter { get; private set; }
		public bool DesignTimeVisible { get; private set; }
		public Image Image { get; private set; }
		public RepositoryItem CreateRepositoryItem() { return (RepositoryItem)Activator.CreateInstance(PropertiesType); }
		public BaseEdit CreateEditor() { return (BaseEdit)Activator.CreateInstance(EditorType); }
		public ViewInfo.BaseEditViewInfo CreateViewInfo(RepositoryItem item)
		{
			if (ViewInfoType == null) return null;
			return (ViewInfo.BaseEditViewInfo)Activator.CreateInstance(ViewInfoType, item);
		}
	}

	public class EditorClassInfoCollection : CollectionBase
	{
		public EditorClassInfo this[int index] { get { return (EditorClassInfo)List[index]; } }
		/// <summary>The last registration of a name wins.</summary>
		public EditorClassInfo this[string name]
		{
			get
			{
				for (int i = List.Count - 1; i >= 0; i--) if (((EditorClassInfo)List[i]).Name == name) return (EditorClassInfo)List[i];
				return null;
			}
		}
		public int Add(EditorClassInfo info) { return List.Add(info); }
		public bool Contains(string name) { return this[name] != null; }
	}

	public class EditorRegistrationInfo
	{
		static EditorRegistrationInfo defaultInfo;
		public static EditorRegistrationInfo Default
		{
			get
			{
				if (defaultInfo == null) { defaultInfo = new EditorRegistrationInfo(); defaultInfo.RegisterBuiltIn(); }
				return defaultInfo;
			}
		}
		public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
		void RegisterBuiltIn()
		{
			// Built-in editors are registered here with a null painter, and all but four with no
			// view info type, so CreateViewInfo gives null for them; DevExpress registers a
			// painter and a view info class for each of its editors.
			void Reg(string name, Type e, Type r, Type v = null) { Editors.Add(new EditorClassInfo(name, e, r, v, null, true)); }
			Reg("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
			Reg("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
			Reg("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
			Reg("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
			Reg("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox));
			Reg("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit));
			Reg("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
			Reg("ToggleSwitch", typeof(ToggleSwitch), typeof(RepositoryItemToggleSwitch), typeof(ViewInfo.ToggleSwitchViewInfo));
			Reg("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
			Reg("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit));
			Reg("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
			Reg("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup), typeof(ViewInfo.RadioGroupViewInfo));
			Reg("TrackBarControl", typeof(TrackBarControl), typeof(RepositoryItemTrackBar), typeof(ViewInfo.TrackBarViewInfo));
			Reg("RangeTrackBarControl", typeof(RangeTrackBarControl), typeof(RepositoryItemRangeTrackBar), typeof(ViewInfo.RangeTrackBarViewInfo));
			Reg("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit));
			Reg("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar));
			Reg("MarqueeProgressBarControl", typeof(MarqueeProgressBarControl), typeof(RepositoryItemMarqueeProgressBar));
			Reg("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
			Reg("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit));
		}
	}

	/// <summary>Names the static method that registers a custom editor.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class UserRepositoryItemAttribute : Attribute
	{
		public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
		public string RegisterMethodName { get; private set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public enum SmallChangeUseMode { ArrowKeys, ArrowKeysAndMouse }
	public enum TimeEditStyle { SpinButtons, TouchUI }
	public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
	public enum TrackBarHeightType { Default, LargeHeight, Multi }

	/// <summary>Settings of an editor. Events raised here are also raised by the editor that owns it.</summary>
	[ToolboxItem(false)]
	public class RepositoryItem : Component, ISupportInitialize
	{
		int updating;
		bool readOnly;
		public RepositoryItem()
		{
			Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject(); AppearanceFocused = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
			Appearance.Changed += (s, e) => OnPropertiesChanged();
			LookAndFeel = new UserLookAndFeel(this);
		}
		public virtual string EditorTypeName { get { return ""; } }
		[Browsable(false)] public BaseEdit OwnerEdit { get; private set; }
		internal void SetOwner(BaseEdit edit) { OwnerEdit = edit; }
		public string Name { get; set; }
		public object Tag { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject Appearance { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceDisabled { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceFocused { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public AppearanceObject AppearanceReadOnly { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
		public bool Enabled { get; set; } = true;
		public bool AllowFocused { get; set; } = true;
		public bool AutoHeight { get; set; } = true;
		public bool AllowMouseWheel { get; set; } = true;
		public BorderStyles BorderStyle { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public string NullText { get; set; } = "";
		public ExportMode ExportMode { get; set; }
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public int EditValueChangedDelay { get; set; }
		public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
		public bool IsLoading { get { return updating > 0; } }

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event CustomDisplayTextEventHandler CustomDisplayText;
		public event EventHandler PropertiesChanged;
		public event EventHandler Click;
		public event MouseEventHandler MouseUp;
		public event MouseEventHandler MouseDown;
		public event KeyEventHandler KeyDown;
		public event KeyPressEventHandler KeyPress;
		public event EventHandler Enter;
		public event EventHandler Leave;
		public event ConvertEditValueEventHandler ParseEditValue;
		public event ConvertEditValueEventHandler FormatEditValue;

		internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
		internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
		internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e) { CustomDisplayText?.Invoke(sender, e); }
		internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
		internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
		internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
		internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
		internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
		internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
		internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
		internal object RaiseParseEditValue(object sender, object value)
		{
			if (ParseEditValue == null) return value;
			var e = new ConvertEditValueEventArgs(value); ParseEditValue(sender, e); return e.Value;
		}
		internal object RaiseFormatEditValue(object sender, object value)
		{
			if (FormatEditValue == null) return value;
			var e = new ConvertEditValueEventArgs(value); FormatEditValue(sender, e); return e.Value;
		}

		protected virtual void OnPropertiesChanged()
		{
			if (updating > 0) return;
			PropertiesChanged?.Invoke(this, EventArgs.Empty);
			OwnerEdit?.OnPropertiesChanged();
		}
		public virtual void BeginUpdate() { updating++; }
		public virtual void EndUpdate() { if (updating > 0 && --updating == 0) OnPropertiesChanged(); }
		public virtual void CancelUpdate() { if (updating > 0) updating--; }
		public void BeginInit() { BeginUpdate(); }
		public void EndInit() { EndUpdate(); }

		/// <summary>Copies the settings of another item.</summary>
		public virtual void Assign(RepositoryItem item)
		{
			// This stub copies only the settings listed below, so EditFormat and
			// AppearanceReadOnly keep the target's own values, whereas DevExpress's Assign copies
			// them too.
			if (item == null) return;
			BeginUpdate();
			Appearance.Assign(item.Appearance); AppearanceDisabled.Assign(item.AppearanceDisabled); AppearanceFocused.Assign(item.AppearanceFocused);
			readOnly = item.readOnly; Enabled = item.Enabled; AllowFocused = item.AllowFocused; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle;
			DisplayFormat.FormatString = item.DisplayFormat.FormatString; DisplayFormat.FormatType = item.DisplayFormat.FormatType;
			NullText = item.NullText; AllowMouseWheel = item.AllowMouseWheel;
			EndUpdate();
		}

		/// <summary>The text shown for a value: display format, then CustomDisplayText.</summary>
		public virtual string GetDisplayText(object editValue)
		{
			return GetDisplayText(DisplayFormat, editValue);
		}
		public virtual string GetDisplayText(FormatInfo format, object editValue)
		{
			string text = editValue == null || editValue is DBNull ? NullText : format.GetDisplayText(editValue);
			var e = new CustomDisplayTextEventArgs(editValue, text);
			RaiseCustomDisplayText(OwnerEdit ?? (object)this, e);
			return e.DisplayText;
		}

		/// <summary>A new editor of this item's kind, carrying a copy of these settings.</summary>
		public virtual BaseEdit CreateEditor()
		{
			var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
			var edit = info != null ? info.CreateEditor() : new TextEdit();
			edit.Properties.Assign(this);
			// The editor's value events are also raised by this item, as for an in-place editor.
			edit.EditValueChanged += (s, e) => RaiseEditValueChanged(s, e);
			edit.EditValueChanging += (s, e) => RaiseEditValueChanging(s, e);
			return edit;
		}
		public virtual RepositoryItem Clone()
		{
			var r = (RepositoryItem)Activator.CreateInstance(GetType());
			r.Assign(this);
			return r;
		}
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		int maxLength;
		bool useSystemPasswordChar;
		char passwordChar;
		public override string EditorTypeName { get { return "TextEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MaskProperties Mask { get; } = new MaskProperties();
		public RepositoryItemTextEdit() { Mask.AfterChange += (s, e) => OnPropertiesChanged(); }
		public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
		public string NullValuePrompt { get; set; }
		public bool NullValuePromptShowForEmptyValue { get; set; }
		public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
		public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
		public CharacterCasing CharacterCasing { get; set; }
		public bool ValidateOnEnterKey { get; set; }
		public bool HideSelection { get; set; } = true;
		public Image ContextImage { get { return ContextImageOptions.Image; } set { ContextImageOptions.Image = value; } }
		public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
		public event BeforeShowMenuEventHandler BeforeShowMenu;
		internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e) { BeforeShowMenu?.Invoke(sender, e); }
		public override string GetDisplayText(object editValue)
		{
			if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f && Mask.MaskType != MaskType.RegEx)
				// A numeric mask of whole digits ("d") shows a decimal or floating value as an integer.
				return GetDisplayText(new FormatInfo { FormatString = Mask.FormatString }, Mask.EditMask.StartsWith("d", StringComparison.OrdinalIgnoreCase) && (editValue is decimal || editValue is double || editValue is float) ? Convert.ToInt64(editValue) : editValue);
			return base.GetDisplayText(editValue);
		}
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemTextEdit t)
			{
				Mask.EditMask = t.Mask.EditMask; Mask.MaskType = t.Mask.MaskType; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat;
				MaxLength = t.MaxLength; NullValuePrompt = t.NullValuePrompt; UseSystemPasswordChar = t.UseSystemPasswordChar; PasswordChar = t.PasswordChar;
			}
		}
	}

	public class ContextImageOptions : ImageOptions
	{
		public ContextImageAlignment Alignment { get; set; }
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		TextEditStyles textEditStyle;
		public RepositoryItemButtonEdit()
		{
			Buttons = new EditorButtonCollection { Owner = this };
			Buttons.Add(DefaultButton = new EditorButton(DefaultButtonKind));
			Buttons.Changed += (s, e) => OnPropertiesChanged();
		}
		protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
		/// <summary>The constructor's button: the designer's buttons, added between BeginInit and EndInit, take its place.</summary>
		internal EditorButton DefaultButton;
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EditorButtonCollection Buttons { get; private set; }
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
		public BorderStyles ButtonsBorderStyle { get; set; }
		public ButtonsStyle ButtonsStyle { get; set; }
		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;
		internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
		internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
		internal void PerformButtonClick(EditorButton button)
		{
			if (OwnerEdit is ButtonEdit be) be.PerformClick(button);
			else { RaiseButtonPressed(this, new ButtonPressedEventArgs(button)); RaiseButtonClick(this, new ButtonPressedEventArgs(button)); }
		}
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemButtonEdit b)
			{
				textEditStyle = b.textEditStyle;
				Buttons.Clear();
				foreach (var btn in b.Buttons) Buttons.Add(new EditorButton(btn.Kind, btn.Caption) { Visible = btn.Visible, Image = btn.Image, Tag = btn.Tag, ToolTip = btn.ToolTip, IsLeft = btn.IsLeft, Width = btn.Width });
			}
		}
	}
	public enum ButtonsStyle { Default }

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
		public Size PopupFormSize { get; set; }
		public Size PopupFormMinSize { get; set; }
		public bool PopupSizeable { get; set; }
		public ShowDropDown ShowDropDown { get; set; }
		public bool ShowPopupShadow { get; set; }
		public bool CloseOnOuterMouseClick { get; set; } = true;
		public event CancelEventHandler QueryPopUp;
		public event EventHandler Popup;
		public event CloseUpEventHandler CloseUp;
		public event ClosedEventHandler Closed;
		internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
		internal void RaisePopup(object sender, EventArgs e) { Popup?.Invoke(sender, e); }
		internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
		internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }
		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ComboBoxItemCollection Items { get; private set; }
		public int DropDownRows { get; set; } = 7;
		public bool AutoComplete { get; set; } = true;
		public bool CaseSensitiveSearch { get; set; }
		public bool ImmediatePopup { get; set; }
		public bool Sorted { get; set; }
		public bool HighlightedItemStyle { get; set; }
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }
		internal void ItemsChanged() { OnPropertiesChanged(); }
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemComboBox c && !ReferenceEquals(c.Items, Items)) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); }
		}
	}

	public class RepositoryItemImageComboBox : RepositoryItemComboBox
	{
		public RepositoryItemImageComboBox() { Items = new ImageComboBoxItemCollection(this); }
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new ImageComboBoxItemCollection Items { get; private set; }
		public object SmallImages { get; set; }
		public object LargeImages { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		public RepositoryItemImageComboBox Properties { get { return this; } }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			var item = Items.GetItem(editValue);
			if (item != null)
			{
				var e = new CustomDisplayTextEventArgs(editValue, item.Description);
				RaiseCustomDisplayText(OwnerEdit ?? (object)this, e);
				return e.DisplayText;
			}
			return base.GetDisplayText(format, editValue);
		}
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemImageComboBox c && !ReferenceEquals(c.Items, Items))
			{
				Items.Clear(); foreach (ImageComboBoxItem i in c.Items) Items.Add(new ImageComboBoxItem(i.Description, i.Value, i.ImageIndex));
				SmallImages = c.SmallImages; LargeImages = c.LargeImages; GlyphAlignment = c.GlyphAlignment;
			}
		}
	}

	public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
	{
		public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => OnPropertiesChanged(); }
		public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
		public DefaultBoolean AllowNullInput { get; set; }
		public char SeparatorChar { get; set; } = ',';
		public bool SelectAllItemVisible { get; set; } = true;
		/// <summary>Fills Items from the values of a [Flags] enum.</summary>
		public void SetFlags(Type enumType)
		{
			Items.Clear();
			foreach (var v in Enum.GetValues(enumType))
				if (Convert.ToInt64(v) != 0) Items.Add(new CheckedListBoxItem(v, v.ToString()));
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
		public override string EditorTypeName { get { return "SpinEdit"; } }
		public decimal MinValue { get; set; }
		public decimal MaxValue { get; set; }
		public decimal Increment { get; set; } = 1;
		public bool IsFloatValue { get; set; } = true;
		public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
		public SpinStyles SpinStyle { get; set; }
		/// <summary>A value inside MinValue..MaxValue when those are set.</summary>
		public decimal Clamp(decimal v)
		{
			if (MinValue == 0 && MaxValue == 0) return v;
			return Math.Max(MinValue, Math.Min(MaxValue, v));
		}
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
		}
	}
	public enum SpinStyles { Vertical, Horizontal }

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d"; }
		public override string EditorTypeName { get { return "DateEdit"; } }
		public DateTime MinValue { get; set; }
		public DateTime MaxValue { get; set; }
		public DefaultBoolean CalendarTimeEditing { get; set; }
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		public CalendarView CalendarView { get; set; }
		public DefaultBoolean VistaDisplayMode { get; set; }
		public DefaultBoolean ShowToday { get; set; }
		public DefaultBoolean ShowClear { get; set; }
		public DateTime NullDate { get; set; }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			if (editValue is DateTime && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask))
				format = new FormatInfo { FormatString = Mask.EditMask };
			return base.GetDisplayText(format, editValue);
		}
	}

	public class RepositoryItemTimeEdit : RepositoryItemPopupBase
	{
		public RepositoryItemTimeEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T"; }
		public override string EditorTypeName { get { return "TimeEdit"; } }
		public TimeEditStyle TimeEditStyle { get; set; }
		public DefaultBoolean AllowNullInput { get; set; }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			if (editValue is DateTime && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask))
				format = new FormatInfo { FormatString = Mask.EditMask };
			return base.GetDisplayText(format, editValue);
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public override string EditorTypeName { get { return "MemoEdit"; } }
		public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
		public bool WordWrap { get; set; } = true;
		public bool AcceptsReturn { get; set; } = true;
		public bool AcceptsTab { get; set; }
		public string[] Lines { get; set; }
	}

	public class CheckEditImageOptions : ImageOptions
	{
		public Image ImageChecked { get; set; }
		public Image ImageUnchecked { get; set; }
		public Image ImageGrayed { get; set; }
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		public override string EditorTypeName { get { return "CheckEdit"; } }
		public string Caption { get; set; } = "";
		public CheckStyles CheckStyle { get; set; }
		public bool AllowGrayed { get; set; }
		public object ValueChecked { get; set; } = true;
		public object ValueUnchecked { get; set; } = false;
		public object ValueGrayed { get; set; }
		public string DisplayValueChecked { get; set; }
		public string DisplayValueUnchecked { get; set; }
		public string DisplayValueGrayed { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		public VertAlignment GlyphVerticalAlignment { get; set; }
		public Image PictureChecked { get { return ImageOptions.ImageChecked; } set { ImageOptions.ImageChecked = value; } }
		public Image PictureUnchecked { get { return ImageOptions.ImageUnchecked; } set { ImageOptions.ImageUnchecked = value; } }
		public Image PictureGrayed { get { return ImageOptions.ImageGrayed; } set { ImageOptions.ImageGrayed = value; } }
		public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
		public int RadioGroupIndex { get; set; } = -1;
		public bool FullFocusRect { get; set; }
		public event EventHandler CheckedChanged;
		public event EventHandler CheckStateChanged;
		internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); CheckStateChanged?.Invoke(sender, e); }
		/// <summary>The check state a value stands for.</summary>
		public CheckState CheckStateOf(object value)
		{
			if (Equals(value, ValueChecked) || (value is bool b && b && ValueChecked is bool)) return CheckState.Checked;
			if (Equals(value, ValueUnchecked) || (value is bool b2 && !b2 && ValueUnchecked is bool)) return CheckState.Unchecked;
			return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
		}
		public object ValueOf(CheckState state) { return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed; }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			var s = CheckStateOf(editValue);
			var t = s == CheckState.Checked ? DisplayValueChecked : s == CheckState.Unchecked ? DisplayValueUnchecked : DisplayValueGrayed;
			return t ?? Caption;
		}
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemCheckEdit c) { Caption = c.Caption; CheckStyle = c.CheckStyle; AllowGrayed = c.AllowGrayed; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; GlyphAlignment = c.GlyphAlignment; GlyphVerticalAlignment = c.GlyphVerticalAlignment; }
		}
	}

	public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
	{
		public override string EditorTypeName { get { return "ToggleSwitch"; } }
		public string OnText { get; set; } = "On";
		public string OffText { get; set; } = "Off";
		public bool ShowText { get; set; } = true;
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemToggleSwitch t) { OnText = t.OnText; OffText = t.OffText; ShowText = t.ShowText; }
		}
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
		public override string EditorTypeName { get { return "RadioGroup"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RadioGroupItemCollection Items { get; private set; }
		public int Columns { get; set; }
		public bool EnableFocusRect { get; set; }
		public RadioGroupItemsLayout ItemsLayout { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		public event EventHandler SelectedIndexChanged;
		internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			foreach (RadioGroupItem i in Items) if (Equals(i.Value, editValue)) return i.Description;
			return base.GetDisplayText(format, editValue);
		}
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemRadioGroup r && !ReferenceEquals(r.Items, Items)) { Items.Clear(); foreach (RadioGroupItem i in r.Items) Items.Add(new RadioGroupItem(i.Value, i.Description)); Columns = r.Columns; }
		}
	}
	public enum RadioGroupItemsLayout { Default, Column, Flow }

	public class TrackBarLabel
	{
		public TrackBarLabel() { }
		public TrackBarLabel(string label, int value) { Label = label; Value = value; }
		public string Label { get; set; }
		public int Value { get; set; }
		public bool Visible { get; set; } = true;
	}
	public class TrackBarLabelCollection : List<TrackBarLabel>
	{
		public void AddRange(TrackBarLabel[] labels) { base.AddRange(labels); }
	}

	public class RepositoryItemTrackBar : RepositoryItem
	{
		int minimum, maximum = 10;
		public override string EditorTypeName { get { return "TrackBarControl"; } }
		public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
		public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
		public int SmallChange { get; set; } = 1;
		public int LargeChange { get; set; } = 5;
		public int TickFrequency { get; set; } = 1;
		public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
		public Orientation Orientation { get; set; }
		public SmallChangeUseMode SmallChangeUseMode { get; set; }
		public bool ShowLabels { get; set; }
		public bool ShowValueToolTip { get; set; }
		public bool HighlightSelectedRange { get; set; }
		public VertAlignment Alignment { get; set; }
		public TrackBarHeightType TrackBarHeightType { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
		public int Clamp(int v) { return Math.Max(minimum, Math.Min(maximum, v)); }
		public override void Assign(RepositoryItem item)
		{
			base.Assign(item);
			if (item is RepositoryItemTrackBar t)
			{
				minimum = t.minimum; maximum = t.maximum; SmallChange = t.SmallChange; LargeChange = t.LargeChange; TickFrequency = t.TickFrequency;
				TickStyle = t.TickStyle; Orientation = t.Orientation; ShowLabels = t.ShowLabels;
				if (!ReferenceEquals(t.Labels, Labels)) { Labels.Clear(); Labels.AddRange(t.Labels); }
			}
		}
	}

	public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
	{
		public override string EditorTypeName { get { return "RangeTrackBarControl"; } }
		public bool AllowRangeDragging { get; set; }
	}

	public class RepositoryItemBaseProgressBar : RepositoryItem
	{
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public ProgressViewStyle ProgressViewStyle { get; set; }
		public Orientation ProgressKind { get; set; }
		public bool ShowTitle { get; set; }
	}

	public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
	{
		public override string EditorTypeName { get { return "ProgressBarControl"; } }
		public int Minimum { get; set; }
		public int Maximum { get; set; } = 100;
		public int Step { get; set; } = 10;
		public bool PercentView { get; set; } = true;
	}

	public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
	{
		public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }
		public int MarqueeAnimationSpeed { get; set; } = 100;
		public bool Stopped { get; set; }
		public int MarqueeWidth { get; set; } = 50;
	}

	public class PictureEditImageOptions : ImageOptions { }

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public override string EditorTypeName { get { return "PictureEdit"; } }
		public PictureSizeMode SizeMode { get; set; }
		public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
		public bool ShowMenu { get; set; } = true;
		public DefaultBoolean ShowZoomSubMenu { get; set; }
		public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
		public PictureEditImageOptions InitialImageOptions { get; } = new PictureEditImageOptions();
		public PictureEditImageOptions ErrorImageOptions { get; } = new PictureEditImageOptions();
		public PictureStoreMode PictureStoreMode { get; set; }
		public int ZoomPercent { get; set; } = 100;
	}
	public enum PictureStoreMode { Default, Image, ByteArray }

	public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
	{
		public override string EditorTypeName { get { return "PopupContainerEdit"; } }
		public PopupContainerControl PopupControl { get; set; }
		public bool ShowPopupCloseButton { get; set; } = true;
		public event QueryResultValueEventHandler QueryResultValue;
		public event QueryDisplayTextEventHandler QueryDisplayText;
		internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) { QueryResultValue?.Invoke(sender, e); }
		internal void RaiseQueryDisplayText(object sender, QueryDisplayTextEventArgs e) { QueryDisplayText?.Invoke(sender, e); }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			var text = base.GetDisplayText(format, editValue);
			var e = new QueryDisplayTextEventArgs(editValue, text);
			RaiseQueryDisplayText(OwnerEdit ?? (object)this, e);
			return e.DisplayText;
		}
	}

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public override string EditorTypeName { get { return "HyperLinkEdit"; } }
		public string Caption { get; set; }
		public Color LinkColor { get; set; }
		public bool SingleClick { get; set; }
		public event OpenLinkEventHandler OpenLink;
		internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); }
	}
	public class OpenLinkEventArgs : EventArgs
	{
		public OpenLinkEventArgs(object link) { EditValue = link; }
		public object EditValue { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

	public class RepositoryItemCollection : CollectionBase
	{
		public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
		public int Add(RepositoryItem item) { return List.Add(item); }
		public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
	}

	public class PersistentRepository : Component
	{
		public PersistentRepository() { }
		public PersistentRepository(IContainer container) { container?.Add(this); }
		public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
	}
}
