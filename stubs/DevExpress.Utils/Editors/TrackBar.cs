// Stand-in for DevExpress TrackBarControl and RangeTrackBarControl with their view info and
// painter chain (view info -> track painter -> DrawTrackLine / DrawPoints / DrawLabels / DrawThumb),
// so a project painter registered for a custom editor draws it. Also the toggle switch and radio
// group view infos and painters.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>The two values of a range track bar.</summary>
	public struct TrackBarRange
	{
		public TrackBarRange(int minimum, int maximum) { Minimum = minimum; Maximum = maximum; }
		public int Minimum { get; set; }
		public int Maximum { get; set; }
		public override string ToString() { return Minimum + " - " + Maximum; }
	}
}

namespace DevExpress.XtraEditors.Drawing
{
	/// <summary>
	/// These painter classes have empty bodies in this stub, unlike DevExpress, where the edit
	/// painters hold the editor's drawing code.
	/// </summary>
	public class BaseEditPainter { }
	public class TrackBarPainter : BaseEditPainter { }
	public class RangeTrackBarPainter : TrackBarPainter { }
	public class RadioGroupPainter : BaseEditPainter { }
	public class CheckEditPainter : BaseEditPainter { }
	public class ToggleSwitchPainter : CheckEditPainter { }

	public class TrackBarObjectInfoArgs : ObjectInfoArgs
	{
		public TrackBarObjectInfoArgs(GraphicsCache cache, TrackBarViewInfo viewInfo) { Cache = cache; ViewInfo = viewInfo; Bounds = viewInfo.Bounds; }
		public TrackBarViewInfo ViewInfo { get; private set; }
	}

	/// <summary>Computes the thumb size of a track bar.</summary>
	public class TrackBarInfoCalculator
	{
		public TrackBarInfoCalculator(TrackBarViewInfo viewInfo, TrackBarObjectPainter painter) { ViewInfo = viewInfo; Painter = painter; }
		public TrackBarViewInfo ViewInfo { get; private set; }
		public TrackBarObjectPainter Painter { get; private set; }
		public virtual Size ThumbSize { get { return new Size(11, 21); } }
		public virtual Point ThumbOffset { get { return new Point(ThumbSize.Width / 2, ThumbSize.Height / 2); } }
	}

	public class TrackBarSkinInfoCalculator : TrackBarInfoCalculator
	{
		public TrackBarSkinInfoCalculator(TrackBarViewInfo viewInfo, SkinTrackBarObjectPainter painter) : base(viewInfo, painter) { }
		/// <summary>
		/// The thumb size is a fixed 11 x 21 in this stub, unlike DevExpress, which takes it from
		/// the current skin's thumb element.
		/// </summary>
		protected virtual Size GetSkinThumbElementSize() { return new Size(11, 21); }
		protected virtual Point GetSkinThumbElementOffset() { var s = GetSkinThumbElementSize(); return new Point(s.Width / 2, s.Height / 2); }
		public override Size ThumbSize { get { return GetSkinThumbElementSize(); } }
		public override Point ThumbOffset { get { return GetSkinThumbElementOffset(); } }
	}

	/// <summary>Draws a track bar: track line, tick points, labels, thumb.</summary>
	public class TrackBarObjectPainter : ObjectPainter
	{
		public override void DrawObject(ObjectInfoArgs e)
		{
			var t = (TrackBarObjectInfoArgs)e;
			DrawTrackLine(t);
			DrawPoints(t);
			DrawLabels(t);
			DrawThumbs(t);
		}
		protected virtual void DrawThumbs(TrackBarObjectInfoArgs e) { DrawThumb(e); }
		protected internal virtual TrackBarInfoCalculator GetCalculator(TrackBarViewInfo viewInfo) { return new TrackBarInfoCalculator(viewInfo, this); }
		public virtual void DrawTrackLine(TrackBarObjectInfoArgs e)
		{
			var r = e.ViewInfo.TrackLineRect;
			using (var b = new SolidBrush(SystemColors.ControlDark)) e.Graphics.FillRectangle(b, r);
		}
		public virtual void DrawPoints(TrackBarObjectInfoArgs e)
		{
			var vi = e.ViewInfo;
			var item = vi.Item;
			if (item.TickStyle == TickStyle.None || item.TickFrequency <= 0) return;
			using (var p = new Pen(SystemColors.ControlDark))
				for (int v = item.Minimum; v <= item.Maximum; v += item.TickFrequency)
				{
					var pt = vi.ValueToPoint(v);
					if (item.TickStyle == TickStyle.TopLeft || item.TickStyle == TickStyle.Both) e.Graphics.DrawLine(p, pt.X, vi.TrackLineRect.Top - 8, pt.X, vi.TrackLineRect.Top - 4);
					if (item.TickStyle == TickStyle.BottomRight || item.TickStyle == TickStyle.Both) e.Graphics.DrawLine(p, pt.X, vi.TrackLineRect.Bottom + 4, pt.X, vi.TrackLineRect.Bottom + 8);
				}
		}
		protected virtual void DrawLabels(TrackBarObjectInfoArgs e)
		{
			var vi = e.ViewInfo;
			if (!vi.Item.ShowLabels) return;
			var a = vi.Item.LabelAppearance;
			foreach (var l in vi.Item.Labels)
			{
				if (!l.Visible) continue;
				var pt = vi.ValueToPoint(l.Value);
				var s = e.Graphics.MeasureString(l.Label, a.Font);
				using (var b = new SolidBrush(a.Options.UseForeColor ? a.ForeColor : SystemColors.ControlText))
					e.Graphics.DrawString(l.Label, a.Font, b, pt.X - s.Width / 2, vi.TrackLineRect.Bottom + 10);
			}
		}
		public virtual void DrawThumb(TrackBarObjectInfoArgs e)
		{
			var pts = e.ViewInfo.RectThumbRegion;
			e.Graphics.FillPolygon(SystemBrushes.Control, pts);
			e.Graphics.DrawPolygon(SystemPens.ControlDarkDark, pts);
		}
	}

	public class SkinTrackBarObjectPainter : TrackBarObjectPainter
	{
		public SkinTrackBarObjectPainter(ISkinProvider provider) { Provider = provider; }
		public ISkinProvider Provider { get; private set; }
		protected internal override TrackBarInfoCalculator GetCalculator(TrackBarViewInfo viewInfo) { return new TrackBarSkinInfoCalculator(viewInfo, this); }
		public override void DrawThumb(TrackBarObjectInfoArgs e) { DrawSkinThumb(e); }
		/// <summary>The skin's thumb image at its own size (11 x 21) centred on the thumb position; the region polygons are the flat style's.</summary>
		protected virtual void DrawSkinThumb(TrackBarObjectInfoArgs e)
		{
			// This stub fills a plain rectangle in system colours and uses no skin, unlike
			// DevExpress, which draws the skin's thumb element.
			var p = e.ViewInfo.ThumbPos;
			var r = new Rectangle(p.X - 5, p.Y - 10, 11, 21);
			e.Graphics.FillRectangle(SystemBrushes.Control, r);
			e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
		}
	}

	/// <summary>Draws a range track bar: the two thumbs.</summary>
	public class RangeTrackBarObjectPainter : SkinTrackBarObjectPainter
	{
		public RangeTrackBarObjectPainter(ISkinProvider provider) : base(provider) { }
		protected override void DrawThumbs(TrackBarObjectInfoArgs e) { DrawMinThumb(e, false); DrawMaxThumb(e, true); }
		public virtual void DrawMinThumb(TrackBarObjectInfoArgs e, bool bMirror) { DrawThumbAt(e, ((RangeTrackBarViewInfo)e.ViewInfo).MinThumbPos); }
		public virtual void DrawMaxThumb(TrackBarObjectInfoArgs e, bool bMirror) { DrawThumbAt(e, ((RangeTrackBarViewInfo)e.ViewInfo).MaxThumbPos); }
		protected void DrawThumbAt(TrackBarObjectInfoArgs e, Point p)
		{
			var s = e.ViewInfo.ThumbSize;
			var r = new Rectangle(p.X - s.Width / 2, p.Y - s.Height / 2, s.Width, s.Height);
			e.Graphics.FillRectangle(SystemBrushes.Control, r);
			e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
		}
		public override void DrawTrackLine(TrackBarObjectInfoArgs e)
		{
			base.DrawTrackLine(e);
			var vi = (RangeTrackBarViewInfo)e.ViewInfo;
			var r = vi.TrackLineRect;
			using (var b = new SolidBrush(SystemColors.Highlight)) e.Graphics.FillRectangle(b, vi.MinThumbPos.X, r.Y, vi.MaxThumbPos.X - vi.MinThumbPos.X, r.Height);
		}
	}
	public class SkinRangeTrackBarObjectPainter : RangeTrackBarObjectPainter
	{
		public SkinRangeTrackBarObjectPainter(ISkinProvider provider) : base(provider) { }
	}
}

namespace DevExpress.XtraEditors.ViewInfo
{
	/// <summary>Layout of a track bar: track line, thumb position and size for the current value.</summary>
	public class TrackBarViewInfo : BaseEditViewInfo
	{
		TrackBarInfoCalculator calculator;
		public TrackBarViewInfo(RepositoryItem item) : base(item) { }
		public new RepositoryItemTrackBar Item { get { return (RepositoryItemTrackBar)base.Item; } }
		public virtual TrackBarObjectPainter GetTrackPainter() { return new SkinTrackBarObjectPainter(LookAndFeel); }
		public int Value { get; set; }
		internal TrackBarInfoCalculator Calculator { get { return calculator ?? (calculator = GetTrackPainter().GetCalculator(this)); } }
		public Size ThumbSize { get { return Calculator.ThumbSize; } }
		public int TrackLineY { get { return Bounds.Y + Bounds.Height / 2; } }
		public Rectangle TrackLineRect { get { int m = ThumbSize.Width / 2 + 4; return new Rectangle(Bounds.X + m, TrackLineY - 2, Math.Max(1, Bounds.Width - 2 * m), 4); } }
		public Rectangle TrackLineContentRect { get { return TrackLineRect; } }
		/// <summary>The point on the track line of a value.</summary>
		public Point ValueToPoint(int value)
		{
			var r = TrackLineRect;
			int range = Math.Max(1, Item.Maximum - Item.Minimum);
			return new Point(r.X + (int)((long)(value - Item.Minimum) * r.Width / range), TrackLineY);
		}
		public int PointToValue(Point p)
		{
			var r = TrackLineRect;
			int range = Item.Maximum - Item.Minimum;
			if (r.Width <= 0) return Item.Minimum;
			int v = Item.Minimum + (int)Math.Round((double)(p.X - r.X) * range / r.Width);
			return Item.Clamp(v);
		}
		public Point ThumbPos { get { return ValueToPoint(Value); } }
		public Rectangle ThumbBounds { get { var p = ThumbPos; var s = ThumbSize; return new Rectangle(p.X - s.Width / 2, p.Y - s.Height / 2, s.Width, s.Height); } }
		/// <summary>Maps each row of a matrix (x, y offsets) to a point relative to origin.</summary>
		public void TransformPoints(int[,] matrix, Point[] result, Point origin)
		{
			for (int i = 0; i < result.Length && i < matrix.GetLength(0); i++) result[i] = new Point(origin.X + matrix[i, 0], origin.Y + matrix[i, 1]);
		}
		public virtual Point[] RectThumbRegion
		{
			get
			{
				var s = ThumbSize; int a = s.Width, b = s.Height;
				var m = new[,] { { -a / 2, b / 2 }, { -a / 2, -b / 2 }, { a / 2, -b / 2 }, { a / 2, b / 2 }, { -a / 2, b / 2 } };
				var r = new Point[5]; TransformPoints(m, r, ThumbPos); return r;
			}
		}
		public virtual Point[] ArrowThumbRegion
		{
			get
			{
				var s = ThumbSize; int a = s.Width, b = s.Height;
				var m = new[,] { { -a / 2, -b / 2 }, { a / 2, -b / 2 }, { a / 2, b / 4 }, { 0, b / 2 }, { -a / 2, b / 4 } };
				var r = new Point[5]; TransformPoints(m, r, ThumbPos); return r;
			}
		}
	}

	public class RangeTrackBarViewInfo : TrackBarViewInfo
	{
		public RangeTrackBarViewInfo(RepositoryItem item) : base(item) { }
		public override TrackBarObjectPainter GetTrackPainter() { return new SkinRangeTrackBarObjectPainter(LookAndFeel); }
		public new TrackBarRange Value { get; set; }
		public Point MinThumbPos { get { return ValueToPoint(Value.Minimum); } }
		public Point MaxThumbPos { get { return ValueToPoint(Value.Maximum); } }
	}

	public class ToggleSwitchViewInfo : BaseEditViewInfo
	{
		public ToggleSwitchViewInfo(RepositoryItem item) : base(item) { }
		protected virtual BaseCheckObjectPainter CreateCheckPainter() { return new SkinToggleObjectPainter(LookAndFeel); }
		internal BaseCheckObjectPainter CheckPainter { get { return CreateCheckPainter(); } }
	}

	public class RadioGroupItemViewInfo
	{
		public RadioGroupItemViewInfo(RadioGroupItem item) { Item = item; }
		public RadioGroupItem Item { get; private set; }
		public Rectangle Bounds { get; set; }
		public Rectangle GlyphRect { get; set; }
		public Rectangle CaptionRect { get; set; }
		public ObjectState State { get; set; }
	}

	/// <summary>Layout of a radio group: one cell per item, in Columns columns.</summary>
	public class RadioGroupViewInfo : BaseEditViewInfo
	{
		public RadioGroupViewInfo(RepositoryItem item) : base(item) { }
		public new RepositoryItemRadioGroup Item { get { return (RepositoryItemRadioGroup)base.Item; } }
		public ArrayList ItemsInfo { get; } = new ArrayList();
		public int HitIndex { get; set; } = -1;
		public int FocusedIndex { get; set; } = -1;
		internal void Calc(Rectangle bounds, Font font)
		{
			var states = new ObjectState[ItemsInfo.Count];
			for (int i = 0; i < states.Length; i++) states[i] = ((RadioGroupItemViewInfo)ItemsInfo[i]).State;
			Bounds = bounds;
			ItemsInfo.Clear();
			int n = Item.Items.Count;
			if (n == 0) return;
			var inner = Rectangle.Inflate(bounds, -2, -2);
			// Columns 0: as many rows as the height holds, the items then spread over the columns they need.
			int fit = Math.Max(1, inner.Height / Math.Max(13, font?.Height ?? 13));
			int cols = Item.Columns > 0 ? Math.Min(Item.Columns, n) : (n + fit - 1) / fit;
			int rows = (n + cols - 1) / cols;
			int cw = inner.Width / cols, ch = inner.Height / rows;
			for (int i = 0; i < n; i++)
			{
				int c = i % cols, r = i / cols;
				var cell = new Rectangle(inner.X + c * cw, inner.Y + r * ch, cw, ch);
				var glyph = new Rectangle(cell.X + 2, cell.Y + (cell.Height - 13) / 2, 13, 13);
				ItemsInfo.Add(new RadioGroupItemViewInfo(Item.Items[i])
				{
					Bounds = cell, GlyphRect = glyph, CaptionRect = new Rectangle(glyph.Right + 3, cell.Y, Math.Max(0, cell.Right - glyph.Right - 3), cell.Height),
					State = i < states.Length ? states[i] : ObjectState.Normal
				});
			}
		}
		public int GetItemIndexByPoint(Point p)
		{
			for (int i = 0; i < ItemsInfo.Count; i++) if (((RadioGroupItemViewInfo)ItemsInfo[i]).Bounds.Contains(p)) return i;
			return -1;
		}
	}
}

namespace DevExpress.Utils.Drawing
{
	public class BaseCheckObjectInfoArgs : StyleObjectInfoArgs
	{
		public BaseCheckObjectInfoArgs() { }
		public string Caption { get; set; }
		public Rectangle GlyphRect { get; set; }
		public CheckState CheckState { get; set; }
	}

	public class ToggleObjectInfoArgs : BaseCheckObjectInfoArgs
	{
		public ToggleObjectInfoArgs(GraphicsCache cache, BaseEditViewInfo viewInfo) { Cache = cache; ViewInfo = viewInfo; }
		public BaseEditViewInfo ViewInfo { get; private set; }
		public bool IsOn { get; set; }
		public Size SwitchSize { get; set; }
	}

	public abstract class BaseCheckObjectPainter : ObjectPainter
	{
		protected virtual Size CalcImageSize(BaseCheckObjectInfoArgs e) { return new Size(40, 20); }
		internal Size CalcImageSizeInternal(BaseCheckObjectInfoArgs e) { return CalcImageSize(e); }
		internal virtual Size CalcSwitchSizeInternal(ToggleObjectInfoArgs e) { return new Size(20, 20); }
	}

	/// <summary>Draws a toggle switch: the track (off and on halves) and the thumb.</summary>
	public class SkinToggleObjectPainter : BaseCheckObjectPainter
	{
		public SkinToggleObjectPainter(ISkinProvider provider) { Provider = provider; }
		public ISkinProvider Provider { get; private set; }
		protected virtual Size CalcSwitchSize(ToggleObjectInfoArgs e) { var s = CalcImageSize(e); return new Size(s.Width / 2, s.Height); }
		internal override Size CalcSwitchSizeInternal(ToggleObjectInfoArgs e) { return CalcSwitchSize(e); }
		/// <summary>
		/// This stub draws the track and thumb with system brushes and no skin images, unlike
		/// DevExpress, which paints the skin's toggle switch elements.
		/// </summary>
		public override void DrawObject(ObjectInfoArgs e)
		{
			var t = (ToggleObjectInfoArgs)e;
			DrawToggleSwitch(t);
			DrawToggleSwitchThumb(t);
		}
		/// <summary>The track: off half (DefaultBoolean.False) or on half (True) of the glyph.</summary>
		protected SkinElementInfo GetToggleSwitchSkinElementInfo(ToggleObjectInfoArgs e, DefaultBoolean on)
		{
			var g = e.GlyphRect;
			if (on == DefaultBoolean.Default) return new SkinElementInfo(null, g);
			int w = g.Width / 2;
			return new SkinElementInfo(null, on == DefaultBoolean.True ? new Rectangle(g.X, g.Y, e.IsOn ? g.Width : 0, g.Height) : new Rectangle(g.X, g.Y, g.Width, g.Height));
		}
		protected SkinElementInfo GetToggleSwitchThumbSkinElementInfo(ToggleObjectInfoArgs e)
		{
			var g = e.GlyphRect;
			var s = e.SwitchSize.IsEmpty ? new Size(g.Width / 2, g.Height) : e.SwitchSize;
			return new SkinElementInfo(null, new Rectangle(e.IsOn ? g.Right - s.Width : g.X, g.Y + (g.Height - s.Height) / 2, s.Width, s.Height));
		}
		protected virtual void DrawToggleSwitch(ToggleObjectInfoArgs e)
		{
			var off = GetToggleSwitchSkinElementInfo(e, DefaultBoolean.False);
			e.Graphics.FillRectangle(SystemBrushes.ControlDark, off.Bounds);
			var on = GetToggleSwitchSkinElementInfo(e, DefaultBoolean.True);
			if (on.Bounds.Width > 0) e.Graphics.FillRectangle(SystemBrushes.Highlight, on.Bounds);
		}
		protected virtual void DrawToggleSwitchThumb(ToggleObjectInfoArgs e)
		{
			var t = GetToggleSwitchThumbSkinElementInfo(e);
			e.Graphics.FillRectangle(SystemBrushes.Window, Rectangle.Inflate(t.Bounds, -2, -2));
		}
	}
}

namespace DevExpress.XtraEditors
{
	/// <summary>A track bar: drag the thumb, click the track, arrow keys or the wheel change Value.</summary>
	public class TrackBarControl : BaseEdit
	{
		bool dragging;
		public TrackBarControl() { SetStyle(ControlStyles.Selectable, true); base.EditValue = 0; Size = new Size(104, 45); }
		public override string EditorTypeName { get { return "TrackBarControl"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
		public event EventHandler ValueChanged;
		public int Value
		{
			get { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); }
			set { EditValue = Properties.Clamp(value); }
		}
		protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
		public int CalcMinHeight() { return 45; }

		/// <summary>The view info registered for EditorTypeName, laid out for the current size and value.</summary>
		protected virtual TrackBarViewInfo CreateViewInfo()
		{
			var vi = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateViewInfo(Properties) as TrackBarViewInfo ?? new TrackBarViewInfo(Properties);
			vi.Bounds = ClientRectangle;
			vi.Value = Value;
			return vi;
		}
		protected void SetValueByUser(int v) { if (!ReadOnly) SetEditValueByUser(Properties.Clamp(v)); }
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left) return;
			Focus();
			dragging = true;
			SetValueByUser(CreateViewInfo().PointToValue(e.Location));
		}
		protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); if (dragging) SetValueByUser(CreateViewInfo().PointToValue(e.Location)); }
		protected override void OnMouseUp(MouseEventArgs e) { dragging = false; base.OnMouseUp(e); }
		protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if (Properties.AllowMouseWheel) SetValueByUser(Value + Math.Sign(e.Delta) * Properties.SmallChange); }
		protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData); }
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up) SetValueByUser(Value + Properties.SmallChange);
			else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down) SetValueByUser(Value - Properties.SmallChange);
			else if (e.KeyCode == Keys.PageUp) SetValueByUser(Value + Properties.LargeChange);
			else if (e.KeyCode == Keys.PageDown) SetValueByUser(Value - Properties.LargeChange);
			base.OnKeyDown(e);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			var a = Properties.Appearance;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			var vi = CreateViewInfo();
			using (var cache = new GraphicsCache(e.Graphics))
				vi.GetTrackPainter().DrawObject(new TrackBarObjectInfoArgs(cache, vi));
		}
	}

	/// <summary>A track bar with two thumbs; Value is a TrackBarRange.</summary>
	public class RangeTrackBarControl : TrackBarControl
	{
		TrackBarRange range;
		int dragThumb = -1;
		public RangeTrackBarControl() { base.EditValue = range; }
		public override string EditorTypeName { get { return "RangeTrackBarControl"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemRangeTrackBar Properties { get { return (RepositoryItemRangeTrackBar)base.Properties; } }
		public event ChangingEventHandler EditValueChangingRange { add { EditValueChanging += value; } remove { EditValueChanging -= value; } }
		public new TrackBarRange Value
		{
			get { return EditValue is TrackBarRange r ? r : range; }
			set { EditValue = Normalize(value); }
		}
		TrackBarRange Normalize(TrackBarRange r)
		{
			int a = Properties.Clamp(r.Minimum), b = Properties.Clamp(r.Maximum);
			return new TrackBarRange(Math.Min(a, b), Math.Max(a, b));
		}
		protected override void OnEditValueChangedCore() { if (EditValue is TrackBarRange r) range = r; }
		protected override TrackBarViewInfo CreateViewInfo()
		{
			var vi = EditorRegistrationInfo.Default.Editors[EditorTypeName]?.CreateViewInfo(Properties) as RangeTrackBarViewInfo ?? new RangeTrackBarViewInfo(Properties);
			vi.Bounds = ClientRectangle;
			vi.Value = Value;
			return vi;
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			Focus();
			var vi = (RangeTrackBarViewInfo)CreateViewInfo();
			int v = vi.PointToValue(e.Location);
			dragThumb = Math.Abs(e.X - vi.MinThumbPos.X) <= Math.Abs(e.X - vi.MaxThumbPos.X) ? 0 : 1;
			MoveThumb(v);
		}
		void MoveThumb(int v)
		{
			if (ReadOnly) return;
			var r = Value;
			if (dragThumb == 0) r = new TrackBarRange(Math.Min(v, r.Maximum), r.Maximum);
			else r = new TrackBarRange(r.Minimum, Math.Max(v, r.Minimum));
			SetEditValueByUser(r);
		}
		protected override void OnMouseMove(MouseEventArgs e) { if (dragThumb >= 0 && e.Button == MouseButtons.Left) MoveThumb(((RangeTrackBarViewInfo)CreateViewInfo()).PointToValue(e.Location)); }
		protected override void OnMouseUp(MouseEventArgs e) { dragThumb = -1; }
		protected override void OnMouseWheel(MouseEventArgs e) { }
		protected override void OnKeyDown(KeyEventArgs e) { }
	}
}
