// Stand-in for DevExpress button panel buttons: the buttons of group captions (GroupBoxButton)
// and, through B's stand-in, of WindowsUIButtonPanel. A button keeps its settings, raises
// Changed when one is set and Click when it is pressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
	public enum ButtonStyle { PushButton, CheckButton }

	public class BaseButtonEventArgs : EventArgs
	{
		public BaseButtonEventArgs(IBaseButton button) { Button = button; }
		public IBaseButton Button { get; private set; }
	}
	public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraEditors.ButtonPanel
{
	public interface IButtonProperties
	{
		string Caption { get; set; }
		bool Checked { get; set; }
		bool Enabled { get; set; }
		bool Visible { get; set; }
		object Tag { get; set; }
		Image Image { get; set; }
		ButtonStyle Style { get; set; }
		SuperToolTip SuperTip { get; set; }
		string ToolTip { get; set; }
		int GroupIndex { get; set; }
		bool UseCaption { get; set; }
		bool UseImage { get; set; }
		int VisibleIndex { get; set; }
	}

	public interface IBaseButton
	{
		IButtonProperties Properties { get; }
	}

	/// <summary>A panel button: caption, image, style (push or check) and the other settings the designer gives it.</summary>
	public class BaseButton : IBaseButton, IButtonProperties
	{
		string caption = ""; bool isChecked, enabled = true, visible = true, useCaption = true, useImage = true;
		object tag; Image image; ButtonStyle style; SuperToolTip superTip; string toolTip; int groupIndex = -1, visibleIndex = -1;

		public BaseButton() { ImageOptions = new ImageOptions(); }
		public BaseButton(string caption) : this() { this.caption = caption; }
		public BaseButton(string caption, bool useCaption, ImageOptions imageOptions, ButtonStyle style, string toolTip, int groupIndex, bool enabled,
			SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int visibleIndex, bool isLeft)
			: this(caption, useCaption, imageOptions, style, toolTip, groupIndex, enabled, superTip, useImage, isChecked, visible, tag, visibleIndex) { IsLeft = isLeft; }
		public BaseButton(string caption, bool useCaption, ImageOptions imageOptions, ButtonStyle style, string toolTip, int groupIndex, bool enabled,
			SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int visibleIndex)
		{
			this.caption = caption ?? ""; this.useCaption = useCaption; ImageOptions = imageOptions ?? new ImageOptions(); this.style = style; this.toolTip = toolTip;
			this.groupIndex = groupIndex; this.enabled = enabled; this.superTip = superTip; this.useImage = useImage; this.isChecked = isChecked;
			this.visible = visible; this.tag = tag; this.visibleIndex = visibleIndex;
		}
		public IButtonProperties Properties { get { return this; } }
		public ImageOptions ImageOptions { get; private set; }
		public bool IsLeft { get; set; }
		public event EventHandler Changed;
		public event EventHandler Click;
		public event EventHandler CheckedChanged;
		protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		/// <summary>Presses the button: a check button toggles (buttons of one group uncheck each other through their panel), then Click.</summary>
		public void PerformClick()
		{
			if (!enabled) return;
			if (style == ButtonStyle.CheckButton) Checked = !Checked;
			Click?.Invoke(this, EventArgs.Empty);
		}
		public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
		public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); OnChanged(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
		public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
		public object Tag { get { return tag; } set { tag = value; OnChanged(); } }
		public Image Image { get { return image ?? ImageOptions.GetImage(); } set { image = value; OnChanged(); } }
		public ButtonStyle Style { get { return style; } set { style = value; OnChanged(); } }
		public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; OnChanged(); } }
		public string ToolTip { get { return toolTip; } set { toolTip = value; OnChanged(); } }
		public int GroupIndex { get { return groupIndex; } set { groupIndex = value; OnChanged(); } }
		public bool UseCaption { get { return useCaption; } set { useCaption = value; OnChanged(); } }
		public bool UseImage { get { return useImage; } set { useImage = value; OnChanged(); } }
		public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; OnChanged(); } }
		public override string ToString() { return caption; }
	}

	/// <summary>The buttons of a panel or a group caption.</summary>
	public class BaseButtonCollection : List<IBaseButton>
	{
		public event EventHandler CollectionChanged;
		/// <summary>
		/// Only Add, AddRange and Clear raise CollectionChanged in this stub. Remove, Insert and
		/// indexer sets come straight from List and raise nothing, whereas the library's button
		/// collection also reports removals.
		/// </summary>
		public new void Add(IBaseButton button) { base.Add(button); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		public void AddRange(IBaseButton[] buttons) { base.AddRange(buttons); CollectionChanged?.Invoke(this, EventArgs.Empty); }
		public new void Clear() { base.Clear(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
	}
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
	public class ButtonImageOptions : ImageOptions { }

	/// <summary>A button in the caption of a group.</summary>
	public class GroupBoxButton : BaseButton
	{
		public GroupBoxButton() { }
		public GroupBoxButton(string caption) : base(caption) { }
		public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int groupIndex, bool enabled,
			SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int visibleIndex)
			: base(caption, useCaption, imageOptions, style, toolTip, groupIndex, enabled, superTip, useImage, isChecked, visible, tag, visibleIndex) { }
	}
}
