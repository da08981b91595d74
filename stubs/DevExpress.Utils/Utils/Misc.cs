// Stand-in for smaller DevExpress utilities: the resizable-control interface of layout items,
// transitions (TransitionManager switches a control's content; no animation), FlyoutPanel
// (a panel shown over its owner's form or in a small borderless window), context buttons,
// badges and other setting types the code names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Win;

namespace DevExpress.Utils.Controls
{
	/// <summary>A control that tells a layout item its size limits and when they change.</summary>
	public interface IXtraResizableControl
	{
		bool IsCaptionVisible { get; }
		Size MinSize { get; }
		Size MaxSize { get; }
		event EventHandler Changed;
	}
}

namespace DevExpress.Data.Utils
{
	public enum EasingMode { EaseIn, EaseOut, EaseInOut }
}

namespace DevExpress.Utils.Animation
{
	public enum PushEffectOptions { FromLeft, FromRight, FromTop, FromBottom }
	public enum SlideFadeEffectOptions { FromLeft, FromRight, FromTop, FromBottom }

	public interface ITransitionAnimator { }

	public class PushTransitionParameters
	{
		public PushEffectOptions EffectOptions { get; set; }
		public int FrameCount { get; set; } = 1000;
		public int FrameInterval { get; set; } = 10000;
		public bool Background { get; set; }
	}
	public abstract class BaseTransition : ITransitionAnimator { }
	public class PushTransition : BaseTransition { public PushTransitionParameters Parameters { get; } = new PushTransitionParameters(); }
	public class FadeTransition : BaseTransition { }
	public class SlideFadeTransition : BaseTransition { }
	public class DissolveTransition : BaseTransition { }

	public class WaitingIndicatorProperties
	{
		public string Caption { get; set; } = "";
		public string Description { get; set; } = "";
		public int AnimationElementCount { get; set; } = 5;
	}

	/// <summary>How a control changes its content: the transition type and waiting indicator texts.</summary>
	public class Transition
	{
		public Control Control { get; set; }
		public BaseTransition TransitionType { get; set; }
		public Data.Utils.EasingMode EasingMode { get; set; }
		public bool ShowWaitingIndicator { get; set; }
		public WaitingIndicatorProperties WaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
		public WaitingIndicatorProperties BarWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
		public WaitingIndicatorProperties LineWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
		public WaitingIndicatorProperties RingWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
	}

	public class TransitionCollection : CollectionBase
	{
		public Transition this[int index] { get { return (Transition)List[index]; } }
		public Transition this[Control control] { get { return List.Cast<Transition>().FirstOrDefault(t => t.Control == control); } }
		public int Add(Transition t) { return List.Add(t); }
	}

	/// <summary>Brackets a change of a control's content between StartTransition and EndTransition; the
	/// control is frozen (not redrawn) in between and shown once the change is complete.</summary>
	public class TransitionManager : Component
	{
		readonly HashSet<Control> running = new HashSet<Control>();
		public TransitionManager() { }
		public TransitionManager(IContainer container) { container?.Add(this); }
		public TransitionCollection Transitions { get; } = new TransitionCollection();
		public bool ShowWaitingIndicator { get; set; }
		public bool IsTransition { get { return running.Count > 0; } }
		public event EventHandler BeforeTransitionStarts;
		public event EventHandler AfterTransitionEnds;
		public void StartTransition(Control control)
		{
			if (control == null || !running.Add(control)) return;
			BeforeTransitionStarts?.Invoke(this, EventArgs.Empty);
			control.SuspendLayout();
		}
		/// <summary>
		/// Shows the new content at once and draws no frames. TransitionType, EasingMode and the
		/// waiting indicator settings are not read anywhere here. DevExpress's TransitionManager
		/// animates from the control's captured old look to its new one.
		/// </summary>
		public void EndTransition()
		{
			foreach (var c in running.ToList()) { c.ResumeLayout(true); c.Refresh(); }
			running.Clear();
			AfterTransitionEnds?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace DevExpress.Utils.Win
{
	public enum PopupToolWindowAnchor { Manual, Left, Top, Right, Bottom, Center, TopLeft, TopRight, BottomLeft, BottomRight }
	public enum PopupToolWindowAnimation { Slide, Fade }
}

namespace DevExpress.Utils
{
	public enum BeakPanelBeakLocation { Default, Left, Top, Right, Bottom }

	public class FlyoutPanelOptions
	{
		public PopupToolWindowAnchor AnchorType { get; set; } = PopupToolWindowAnchor.Top;
		public PopupToolWindowAnimation AnimationType { get; set; }
		public bool CloseOnOuterClick { get; set; }
		public bool CloseOnHidingOwner { get; set; } = true;
		public int HorzIndent { get; set; }
		public int VertIndent { get; set; }
		public Point Location { get; set; }
	}
	public class FlyoutPanelBeakOptions
	{
		public Color BorderColor { get; set; }
		public Color BackColor { get; set; }
		public int CloseOnOuterClickInterval { get; set; }
	}

	public class FlyoutPanelEventArgs : EventArgs { }
	public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

	/// <summary>A panel that pops up over its owner control (ShowPopup) or in a small window (ShowBeakForm).</summary>
	public class FlyoutPanel : XtraEditors.PanelControl
	{
		Form beakForm;
		public FlyoutPanel() { Visible = false; }
		public Control OwnerControl { get; set; }
		public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
		public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
		public int AnimationRate { get; set; }
		public AutoScaleMode AutoScaleMode { get; set; }
		public new BorderStyle BorderStyle { get { return base.BorderStyle == XtraEditors.Controls.BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle; } set { base.BorderStyle = value == BorderStyle.None ? XtraEditors.Controls.BorderStyles.NoBorder : XtraEditors.Controls.BorderStyles.Simple; } }
		public bool IsPopupOpen { get; private set; }
		public event FlyoutPanelEventHandler Shown;
		public event FlyoutPanelEventHandler Hidden;
		public event FlyoutPanelEventHandler Showing;

		/// <summary>Shows the panel on its owner's form, placed by Options.AnchorType relative to OwnerControl.</summary>
		public void ShowPopup()
		{
			var owner = OwnerControl;
			var form = owner?.FindForm() ?? FindForm();
			if (form == null) return;
			Showing?.Invoke(this, new FlyoutPanelEventArgs());
			if (Parent != form) form.Controls.Add(this);
			var o = owner == null ? form.ClientRectangle : form.RectangleToClient(owner.RectangleToScreen(owner.ClientRectangle));
			Point p;
			switch (Options.AnchorType)
			{
				case PopupToolWindowAnchor.Manual: p = Options.Location; break;
				case PopupToolWindowAnchor.Center: p = new Point(o.X + (o.Width - Width) / 2, o.Y + (o.Height - Height) / 2); break;
				case PopupToolWindowAnchor.Bottom: p = new Point(o.X + (o.Width - Width) / 2, o.Bottom - Height); break;
				case PopupToolWindowAnchor.Left: p = new Point(o.X, o.Y + (o.Height - Height) / 2); break;
				case PopupToolWindowAnchor.Right: p = new Point(o.Right - Width, o.Y + (o.Height - Height) / 2); break;
				case PopupToolWindowAnchor.TopLeft: p = o.Location; break;
				case PopupToolWindowAnchor.TopRight: p = new Point(o.Right - Width, o.Y); break;
				default: p = new Point(o.X + (o.Width - Width) / 2, o.Y); break;
			}
			// The panel is a child of the form here, not a window of its own: it stays inside the form.
			Location = new Point(Math.Max(0, p.X + Options.HorzIndent), Math.Max(0, p.Y + Options.VertIndent));
			if (Bottom > form.ClientSize.Height && Top < form.ClientSize.Height) Height = form.ClientSize.Height - Top;
			Visible = true;
			BringToFront();
			IsPopupOpen = true;
			if (Options.CloseOnOuterClick && outerClick == null) { outerClick = new OuterClickFilter(this); Application.AddMessageFilter(outerClick); }
			Shown?.Invoke(this, new FlyoutPanelEventArgs());
		}
		OuterClickFilter outerClick;
		/// <summary>Hides the panel when a mouse button goes down on its form outside it (drop-downs and dialogs are other forms).</summary>
		class OuterClickFilter : IMessageFilter
		{
			readonly FlyoutPanel panel;
			public OuterClickFilter(FlyoutPanel panel) { this.panel = panel; }
			public bool PreFilterMessage(ref Message m)
			{
				const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;
				if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_RBUTTONDOWN || !panel.IsPopupOpen || panel.IsDisposed) return false;
				var target = Control.FromHandle(m.HWnd);
				if (target != null && target != panel && !panel.Contains(target) && target.FindForm() == panel.FindForm())
					panel.HidePopup(true);
				return false;
			}
		}
		public void HidePopup() { HidePopup(false); }
		/// <summary>
		/// The immediate argument is not read, and hiding is instant, as ShowPopup's showing is.
		/// DevExpress's FlyoutPanel plays its Options.AnimationType animation unless immediate is
		/// true.
		/// </summary>
		public void HidePopup(bool immediate)
		{
			if (outerClick != null) { Application.RemoveMessageFilter(outerClick); outerClick = null; }
			if (!IsPopupOpen && !Visible) return;
			Visible = false;
			IsPopupOpen = false;
			Hidden?.Invoke(this, new FlyoutPanelEventArgs());
		}
		/// <summary>Shows the panel in a borderless window at a screen point (below the owner when none).</summary>
		public void ShowBeakForm() { ShowBeakForm(null, true); }
		public void ShowBeakForm(bool immediate) { ShowBeakForm(null, immediate); }
		public void ShowBeakForm(Point location) { ShowBeakForm((Point?)location, true); }
		public void ShowBeakForm(Point location, bool immediate) { ShowBeakForm((Point?)location, immediate); }
		void ShowBeakForm(Point? location, bool immediate)
		{
			HideBeakForm(true);
			Showing?.Invoke(this, new FlyoutPanelEventArgs());
			// This is a plain borderless window. No beak is drawn and OptionsBeakPanel's colours
			// are not read, while DevExpress's beak form draws an arrow pointing toward its
			// target.
			beakForm = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true, ClientSize = Size };
			var owner = OwnerControl;
			var p = location ?? (owner != null ? owner.PointToScreen(new Point(0, owner.Height)) : Cursor.Position);
			beakForm.Location = p;
			Dock = DockStyle.Fill;
			Visible = true;
			beakForm.Controls.Add(this);
			if (Options.CloseOnOuterClick) beakForm.Deactivate += (s, e) => HideBeakForm(true);
			if (Options.CloseOnHidingOwner && owner != null)
			{
				// The owner counts as hidden when it is not visible or no longer on a form (its page was taken out of the window).
				var watch = new Timer { Interval = 100 };
				watch.Tick += (s, e) => { if (!owner.Visible || owner.FindForm() == null) HideBeakForm(true); };
				beakForm.FormClosed += (s, e) => watch.Dispose();
				watch.Start();
			}
			beakForm.Show(owner?.FindForm());
			IsPopupOpen = true;
			Shown?.Invoke(this, new FlyoutPanelEventArgs());
		}
		public void HideBeakForm() { HideBeakForm(false); }
		public void HideBeakForm(bool immediate)
		{
			var f = beakForm;
			if (f == null) return;
			beakForm = null;
			f.Controls.Remove(this);
			Dock = DockStyle.None;
			f.Close(); f.Dispose();
			IsPopupOpen = false;
			Hidden?.Invoke(this, new FlyoutPanelEventArgs());
		}
		protected override void Dispose(bool disposing) { if (disposing) HideBeakForm(true); base.Dispose(disposing); }
	}

	public enum ContextItemPanel { Top, Bottom, Left, Right, Center }
	public enum ContextItemPosition { Default, Near, Center, Far }
	public enum ContextItemVisibility { Auto, Visible, Hidden }
	public enum ContextAnimationType { None, OpacityAnimation }

	public class ContextItemAlignmentOptions
	{
		public ContextItemPanel Panel { get; set; }
		public ContextItemPosition Position { get; set; }
	}
	public class ContextItemImageOptions : ImageOptions { }
	public class ContextItemImageOptionsCollection
	{
		public ContextItemImageOptions ItemNormal { get; } = new ContextItemImageOptions();
		public ContextItemImageOptions ItemHovered { get; } = new ContextItemImageOptions();
		public ContextItemImageOptions ItemChecked { get; } = new ContextItemImageOptions();
	}

	/// <summary>A button shown over an item (tile, card): image, caption, alignment in the item.</summary>
	public class ContextItem
	{
		public string Name { get; set; }
		public Guid Id { get; set; } = Guid.NewGuid();
		public Guid AnchorElementId { get; set; }
		public AnchorAlignment AnchorAlignment { get; set; }
		public Point AnchorOffset { get; set; }
		public object Tag { get; set; }
		public string Caption { get; set; }
		public string ToolTip { get; set; }
		public bool Enabled { get; set; } = true;
		public ContextItemVisibility Visibility { get; set; }
		public bool Visible { get; set; } = true;
		public Padding Padding { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
		public ContextItemImageOptionsCollection ImageOptionsCollection { get; } = new ContextItemImageOptionsCollection();
		public Image Glyph { get { return ImageOptionsCollection.ItemNormal.Image; } set { ImageOptionsCollection.ItemNormal.Image = value; } }
		public AppearanceObject AppearanceNormal { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
		public event EventHandler Click;
		internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
		public ContextItem Clone() { return (ContextItem)MemberwiseClone(); }
	}
	public class ContextButton : ContextItem { }
	public class CheckContextButton : ContextItem
	{
		public bool Checked { get; set; }
	}
	public class TrackBarContextButton : ContextItem { public int Value { get; set; } }
	public class RatingContextButton : ContextItem { public decimal Rating { get; set; } }

	public class ContextItemCollection : List<ContextItem>
	{
		public ContextItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
	}

	public class ContextItemClickEventArgs : EventArgs
	{
		public ContextItemClickEventArgs(ContextItem item, object dataItem) { Item = item; DataItem = dataItem; }
		public ContextItem Item { get; private set; }
		public object DataItem { get; private set; }
		public Rectangle ItemBounds { get; set; }
	}
	public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

	public class ContextItemCollectionOptions
	{
		public ContextAnimationType AnimationType { get; set; }
		public ContextItemVisibility TopPanelVisibility { get; set; }
		public ContextItemVisibility BottomPanelVisibility { get; set; }
	}

	/// <summary>Mouse arguments with a Handled flag.</summary>
	public class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
		public bool Handled { get; set; }
		public bool IsHMouseWheel { get; set; }
		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
	}
}

namespace DevExpress.Utils.VisualEffects
{
	public enum BadgePaintStyle { Default, Critical, Information, Question, Success, Warning }
	public class BadgeProperties
	{
		string text;
		bool visible = true;
		internal event EventHandler Changed;
		public string Text { get { return text; } set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public BadgePaintStyle PaintStyle { get; set; }
		public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;
		public Padding TextMargin { get; set; }
		public Point Offset { get; set; }
		public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
	}
	/// <summary>A round mark with a short text, drawn over its target element at Location moved by Offset.</summary>
	public class Badge
	{
		Control target;
		public Badge() { Properties.Changed += (s, e) => target?.Invalidate(); }
		public BadgeProperties Properties { get; } = new BadgeProperties();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public Control TargetElement
		{
			get { return target; }
			set { if (target != null) target.Paint -= paint; target = value; if (target != null) { target.Paint += paint; target.Invalidate(); } }
		}
		public bool Visible { get { return Properties.Visible; } set { Properties.Visible = value; } }

		void paint(object sender, PaintEventArgs e)
		{
			if (!Visible || string.IsNullOrEmpty(Properties.Text)) return;
			var font = Appearance.Options.UseFont ? Appearance.Font : target.Font;
			var size = TextRenderer.MeasureText(Properties.Text, font);
			int d = Math.Max(size.Height, size.Width) + 2;
			var r = target.ClientRectangle;
			int v = (int)Properties.Location;
			int x = (v & 0x444) != 0 ? r.Right : (v & 0x222) != 0 ? r.X + r.Width / 2 : r.X;
			int y = (v & 0x700) != 0 ? r.Bottom : (v & 0x70) != 0 ? r.Y + r.Height / 2 : r.Y;
			var bounds = new Rectangle(x + Properties.Offset.X - d / 2, y + Properties.Offset.Y - d / 2, d, d);
			var color = Properties.PaintStyle == BadgePaintStyle.Critical ? Color.FromArgb(232, 17, 35)
				: Properties.PaintStyle == BadgePaintStyle.Warning ? Color.FromArgb(255, 140, 0)
				: Properties.PaintStyle == BadgePaintStyle.Success ? Color.FromArgb(16, 124, 16) : Color.FromArgb(0, 120, 215);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (var b = new SolidBrush(color)) e.Graphics.FillEllipse(b, bounds);
			TextRenderer.DrawText(e.Graphics, Properties.Text, font, bounds, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
	/// <summary>
	/// Elements is only stored. This manager draws nothing, and each Badge paints itself through
	/// its TargetElement's Paint event. DevExpress's AdornerUIManager draws its elements on a layer
	/// over Owner.
	/// </summary>
	public class AdornerUIManager : Component, ISupportInitialize
	{
		public AdornerUIManager() { }
		public AdornerUIManager(IContainer container) { container?.Add(this); }
		public Control Owner { get; set; }
		public List<Badge> Elements { get; } = new List<Badge>();
		public void BeginInit() { }
		public void EndInit() { }
	}
}
