// Stand-in for DevExpress view-info classes: the computed layout a painter reads (bounds, thumb
// positions, look and feel), for the editors whose drawing the project customises.
using System;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
	public class BaseStyleControlViewInfo
	{
		public BaseStyleControlViewInfo(BaseControl owner) { OwnerControl = owner; }
		public BaseControl OwnerControl { get; private set; }
		public virtual UserLookAndFeel LookAndFeel { get { return OwnerControl?.LookAndFeel?.ActiveLookAndFeel ?? UserLookAndFeel.Default; } }
		public Rectangle Bounds { get { return OwnerControl == null ? Rectangle.Empty : OwnerControl.ClientRectangle; } }
	}

	public class CheckButtonViewInfo : BaseStyleControlViewInfo
	{
		public CheckButtonViewInfo(CheckButton owner) : base(owner) { }
		public CheckButton Owner { get { return (CheckButton)OwnerControl; } }
		protected virtual EditorButtonPainter GetButtonPainter() { return new EditorButtonPainter(LookAndFeel.Painter.Button); }
		internal EditorButtonPainter ButtonPainter { get { return GetButtonPainter(); } }
	}

	/// <summary>Layout of an editor: its repository item, bounds and look and feel.</summary>
	public class BaseEditViewInfo
	{
		public BaseEditViewInfo(RepositoryItem item) { Item = item; }
		public RepositoryItem Item { get; private set; }
		public BaseEdit OwnerEdit { get { return Item?.OwnerEdit; } }
		public virtual UserLookAndFeel LookAndFeel { get { return OwnerEdit?.LookAndFeel?.ActiveLookAndFeel ?? UserLookAndFeel.Default; } }
		public Rectangle Bounds { get; set; }
		public Rectangle ClientRect { get; set; }
		public ObjectState State { get; set; }
		public object EditValue { get; set; }
		public Utils.AppearanceObject PaintAppearance { get { return Item?.Appearance; } }
		public virtual void CalcViewInfo(Graphics g) { }
	}
}
