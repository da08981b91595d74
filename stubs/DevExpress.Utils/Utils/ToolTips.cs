// Stand-in for DevExpress tool tips: SuperToolTip content and a ToolTipController that shows it
// through a WinForms ToolTip, asking its GetActiveObjectInfo handlers what to show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum ToolTipType { Default, Standard, SuperTip, Flyout }
	public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
	public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
	public enum ToolTipAnchor { Default, Cursor, Object }

	public interface ISupportToolTip
	{
		string ToolTipText { get; }
	}

	public abstract class BaseToolTipItem
	{
		public string Text { get; set; } = "";
		public int LeftIndent { get; set; }
		public Image Image { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool AllowHtmlText { get; set; }
	}
	public class ToolTipItem : BaseToolTipItem { }
	public class ToolTipTitleItem : ToolTipItem { }
	public class ToolTipSeparatorItem : BaseToolTipItem { }

	public class ToolTipItemCollection : List<BaseToolTipItem>
	{
		public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
		public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
		public void AddSeparator() { Add(new ToolTipSeparatorItem()); }
	}

	/// <summary>A tool tip of several items: title, contents, footer.</summary>
	public class SuperToolTip
	{
		public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
		public int MaxWidth { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
		public bool IsEmpty { get { return Items.Count == 0; } }
		public void Setup(SuperToolTipSetupArgs args)
		{
			Items.Clear();
			if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text });
			if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text, Image = args.Contents.Image });
			if (!string.IsNullOrEmpty(args.Footer.Text)) { if (args.ShowFooterSeparator) Items.Add(new ToolTipSeparatorItem()); Items.Add(new ToolTipTitleItem { Text = args.Footer.Text }); }
		}
		public string ToText() { return string.Join(Environment.NewLine, Items.Where(i => !(i is ToolTipSeparatorItem)).Select(i => i.Text)); }
		public override string ToString() { return ToText(); }
	}

	public class ToolTipSetupItem
	{
		public string Text { get; set; } = "";
		public Image Image { get; set; }
	}

	public class SuperToolTipSetupArgs
	{
		public SuperToolTipSetupArgs() { }
		public SuperToolTipSetupArgs(SuperToolTip tip)
		{
			if (tip == null) return;
			var title = tip.Items.OfType<ToolTipTitleItem>().FirstOrDefault();
			if (title != null) Title.Text = title.Text;
			var item = tip.Items.FirstOrDefault(i => i.GetType() == typeof(ToolTipItem));
			if (item != null) Contents.Text = item.Text;
		}
		public ToolTipSetupItem Title { get; } = new ToolTipSetupItem();
		public ToolTipSetupItem Contents { get; } = new ToolTipSetupItem();
		public ToolTipSetupItem Footer { get; } = new ToolTipSetupItem();
		public bool ShowFooterSeparator { get; set; }
		public bool AllowHtmlText { get; set; }
	}

	public class ToolTipControlInfo
	{
		public ToolTipControlInfo() { }
		public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
		public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
		public object Object { get; set; }
		public string Text { get; set; }
		public string Title { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public ToolTipIconType IconType { get; set; }
		public bool ImmediateToolTip { get; set; }
		public Point ToolTipPosition { get; set; } = new Point(-10000, -10000);
		public ToolTipLocation ToolTipLocation { get; set; }
	}

	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
	{
		public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point mousePosition)
		{ SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = mousePosition; }
		public Control SelectedControl { get; private set; }
		public object SelectedObject { get; set; }
		public ToolTipControlInfo Info { get; set; }
		public Point ControlMousePosition { get; private set; }
	}
	public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

	public class ToolTipControllerShowEventArgs : EventArgs
	{
		public ToolTipControllerShowEventArgs() { }
		public string ToolTip { get; set; }
		public string Title { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public Control SelectedControl { get; set; }
		public ToolTipLocation ToolTipLocation { get; set; }
		public ToolTipIconType IconType { get; set; }
	}

	/// <summary>Shows tool tips for the controls it is attached to; asks GetActiveObjectInfo what to show where the mouse is.</summary>
	public class ToolTipController : Component
	{
		static ToolTipController defaultController;
		public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }

		readonly ToolTip tip = new ToolTip();
		readonly HashSet<Control> controls = new HashSet<Control>();
		object lastObject;

		public ToolTipController() { }
		public ToolTipController(IContainer container) : this() { container?.Add(this); }

		/// <summary>
		/// AllowHtmlText and the appearance, beak, rounding, type, location, icon and hover
		/// settings below are only stored, and nothing in this stub reads them; DevExpress uses
		/// them to format and place its own tip window.
		/// </summary>
		public bool AllowHtmlText { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
		public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
		public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
		public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
		public bool Active { get { return tip.Active; } set { tip.Active = value; } }
		public bool ShowBeak { get; set; }
		public bool Rounded { get; set; }
		public ToolTipType ToolTipType { get; set; }
		public ToolTipLocation ToolTipLocation { get; set; }
		public ToolTipIconType IconType { get; set; }
		public bool KeepWhileHovered { get; set; }
		public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
		public event EventHandler<ToolTipControllerShowEventArgs> BeforeShow;
		/// <summary>A click on the control while its tip shows a link (&lt;href=...&gt;) follows that link.</summary>
		public event EventHandler<DevExpress.XtraEditors.HyperlinkClickEventArgs> HyperlinkClick;
		string shownText;

		/// <summary>Watches the mouse over a control (controls with a ToolTipController property call this).</summary>
		public void AddClientControl(Control control)
		{
			if (control == null || !controls.Add(control)) return;
			control.MouseMove += OnMouseMove;
			control.MouseLeave += (s, e) => { lastObject = null; shownText = null; tip.Hide(control); };
			control.MouseClick += (s, e) =>
			{
				// Only the first link in the shown text is matched, and a click anywhere on the
				// control raises the event, whereas DevExpress raises HyperlinkClick for the link
				// that is clicked inside the tip.
				var m = System.Text.RegularExpressions.Regex.Match(shownText ?? "", "<href=([^>]*)>(.*?)</href>");
				if (m.Success) HyperlinkClick?.Invoke(this, new DevExpress.XtraEditors.HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = m.Groups[2].Value });
			};
		}
		public void RemoveClientControl(Control control)
		{
			if (control == null || !controls.Remove(control)) return;
			control.MouseMove -= OnMouseMove;
		}

		void OnMouseMove(object sender, MouseEventArgs e)
		{
			var control = (Control)sender;
			var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
			GetActiveObjectInfo?.Invoke(this, args);
			var info = args.Info;
			if (info == null) { if (lastObject != null) { tip.Hide(control); lastObject = null; } return; }
			if (Equals(info.Object, lastObject)) return;
			lastObject = info.Object;
			string text = info.SuperTip != null && !info.SuperTip.IsEmpty ? info.SuperTip.ToText() : info.Text;
			// The tip is always placed 12 pixels right of and 18 pixels below the cursor;
			// info.ToolTipPosition and the location settings are not read here, though DevExpress
			// honours them.
			ShowHint(text, info.Title, control, new Point(e.X + 12, e.Y + 18));
		}

		void ShowHint(string text, string title, Control control, Point location)
		{
			var show = new ToolTipControllerShowEventArgs { ToolTip = text, Title = title, SelectedControl = control };
			BeforeShow?.Invoke(this, show);
			tip.ToolTipTitle = show.Title ?? "";
			shownText = show.ToolTip;
			if (string.IsNullOrEmpty(show.ToolTip)) tip.Hide(control); else tip.Show(show.ToolTip, control, location);
		}

		public void ShowHint(ToolTipControlInfo info)
		{
			var c = controls.FirstOrDefault();
			if (c == null) return;
			ShowHint(info.SuperTip != null ? info.SuperTip.ToText() : info.Text, info.Title, c, c.PointToClient(Cursor.Position));
		}
		public void ShowHint(string text, Point screenPoint)
		{
			var c = controls.FirstOrDefault() ?? Form.ActiveForm;
			if (c != null) ShowHint(text, null, c, c.PointToClient(screenPoint));
		}
		public void HideHint() { foreach (var c in controls) tip.Hide(c); lastObject = null; }
		public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
		/// <summary>
		/// The super tip is flattened by ToText to its item texts, one per line, so its images,
		/// separators and formatting are lost, whereas DevExpress shows the full SuperToolTip for
		/// the control.
		/// </summary>
		public void SetSuperTip(Control control, SuperToolTip superTip) { tip.SetToolTip(control, superTip?.ToText()); }
		/// <summary>
		/// This stub ignores both arguments, unlike DevExpress, which stores the text as the title
		/// of that control's tip.
		/// </summary>
		public void SetTitle(Control control, string title) { }

		protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
	}
}
