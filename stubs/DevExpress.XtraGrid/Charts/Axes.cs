// Stand-in for the DevExpress chart axes and ranges (DevExpress.XtraCharts): each axis keeps its whole and
// visual ranges (set in code, or worked out from the series drawn on it), its labels, grid lines, constant
// lines, strips and custom labels.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
	/// <summary>A range of an axis. While Auto is set, MinValue and MaxValue give the range worked out from the data.</summary>
	public class RangeBase : ChartElement
	{
		bool auto = true;
		object min, max;
		internal AxisBase Axis;
		internal bool IsVisual;

		public bool Auto
		{
			get { return auto; }
			set { auto = value; if (value) { min = max = null; } Touch(); }
		}
		public bool AutoSideMargins { get; set; } = true;
		public double SideMarginsValue { get; set; }
		public bool SideMarginsEnabled { get; set; } = true;
		public ScrollingRange ScrollingRange { get; } = new ScrollingRange();

		internal object ExplicitMin { get { return auto ? null : min; } }
		internal object ExplicitMax { get { return auto ? null : max; } }

		public object MinValue
		{
			get { return ExplicitMin ?? (object)MinValueInternal; }
			set { min = ScaleValue(value); auto = false; Changed(); }
		}
		public object MaxValue
		{
			get { return ExplicitMax ?? (object)MaxValueInternal; }
			set { max = ScaleValue(value); auto = false; Changed(); }
		}
		public double MinValueInternal
		{
			get { return Actual().min; }
			set { MinValue = value; }
		}
		public double MaxValueInternal
		{
			get { return Actual().max; }
			set { MaxValue = value; }
		}
		public string MinValueSerializable
		{
			get { return Convert.ToString(MinValue, System.Globalization.CultureInfo.InvariantCulture); }
			set { MinValue = ChartValue.Parse(value); }
		}
		public string MaxValueSerializable
		{
			get { return Convert.ToString(MaxValue, System.Globalization.CultureInfo.InvariantCulture); }
			set { MaxValue = ChartValue.Parse(value); }
		}

		/// <summary>Range values as the axis keeps them: text read as a number or date, numbers as double.</summary>
		static object ScaleValue(object value)
		{
			if (value is string text) return ChartValue.Parse(text);
			if (value is IConvertible && !(value is DateTime) && !(value is bool)) return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
			return value;
		}

		public void SetMinMaxValues(object minValue, object maxValue)
		{
			min = ScaleValue(minValue); max = ScaleValue(maxValue);
			auto = false;
			Changed();
		}

		public void SetAuto() { Auto = true; }

		void Changed()
		{
			Touch();
			if (IsVisual) Axis?.OnVisualRangeSet();
		}

		(double min, double max) Actual()
		{
			if (Axis == null) return (ChartValue.ToDouble(min) ?? 0, ChartValue.ToDouble(max) ?? 10);
			return IsVisual ? Axis.ActualVisualRange() : Axis.ActualWholeRange();
		}
	}

	public class ScrollingRange : ChartElement
	{
		public bool SideMarginsEnabled { get; set; } = true;
		public bool Auto { get; set; } = true;
	}

	public class VisualRange : RangeBase { }
	public class WholeRange : RangeBase { }
	public class AxisRange : RangeBase { }

	/// <summary>A value on an axis, as hit-testing returns it.</summary>
	public class AxisValue
	{
		internal AxisValue(AxisBase axis, double value) { Axis = axis; NumericalValue = value; }
		public AxisBase Axis { get; private set; }
		public double NumericalValue { get; private set; }
		public DateTime DateTimeValue { get { return DateTime.FromOADate(NumericalValue); } }
		public string QualitativeValue { get { return Axis?.QualitativeName(NumericalValue); } }
	}

	public class AxisBase : ChartElementNamed
	{
		internal Diagram Diagram;
		internal bool IsArgumentAxis;
		DefaultBoolean visibility = DefaultBoolean.Default;
		internal List<string> QualitativeArguments;

		public AxisBase()
		{
			VisualRange = new VisualRange { Axis = this, IsVisual = true };
			WholeRange = new WholeRange { Axis = this };
			Range = new AxisRange { Axis = this };
			ConstantLines = new ConstantLineCollection { OnAdd = c => c.Axis = this };
			Strips = new StripCollection();
			CustomLabels = new CustomAxisLabelCollection();
		}

		public int AxisID { get; set; }
		public Color Color { get; set; }
		public DefaultBoolean Visibility { get { return visibility; } set { visibility = value; Touch(); } }
		public bool Visible { get { return visibility != DefaultBoolean.False; } set { Visibility = value ? DefaultBoolean.True : DefaultBoolean.False; } }
		public AxisLabel Label { get; } = new AxisLabel();
		public GridLines GridLines { get; } = new GridLines();
		public Tickmarks Tickmarks { get; } = new Tickmarks();
		public AxisTitle Title { get; } = new AxisTitle();
		public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
		public VisualRange VisualRange { get; private set; }
		public WholeRange WholeRange { get; private set; }
		public AxisRange Range { get; private set; }
		public ConstantLineCollection ConstantLines { get; private set; }
		public StripCollection Strips { get; private set; }
		public CustomAxisLabelCollection CustomLabels { get; private set; }
		public bool Reverse { get; set; }
		public AxisAlignment Alignment { get; set; }
		public string VisibleInPanesSerializable { get; set; } = "";
		/// <summary>
		/// Interlaced and InterlacedColor are only stored here and no XY drawing in this stub fills
		/// the bands between alternate grid lines, which the library draws when Interlaced is set;
		/// the radar drawing only checks Interlaced to decide whether to draw its grid circles.
		/// </summary>
		public bool Interlaced { get; set; }
		public Color InterlacedColor { get; set; }
		public double GridSpacing { get { return NumericScaleOptions.GridSpacing; } set { NumericScaleOptions.GridSpacing = value; NumericScaleOptions.AutoGrid = false; } }
		public bool GridSpacingAuto { get { return NumericScaleOptions.AutoGrid; } set { NumericScaleOptions.AutoGrid = value; } }

		internal void OnVisualRangeSet() { Diagram?.Chart?.OnAxisVisualRangeSet(this); }

		internal string QualitativeName(double value)
		{
			int i = (int)Math.Round(value);
			return QualitativeArguments != null && i >= 0 && i < QualitativeArguments.Count ? QualitativeArguments[i] : null;
		}

		/// <summary>The data bounds of the series drawn on this axis, or null when none has points.</summary>
		internal virtual (double min, double max)? DataRange()
		{
			var chart = Diagram?.Chart;
			if (chart?.drawnDataRanges == null) return chart?.DataRange(this);
			if (!chart.drawnDataRanges.TryGetValue(this, out var range)) chart.drawnDataRanges[this] = range = chart.DataRange(this);
			return range;
		}

		internal (double min, double max) ActualWholeRange()
		{
			double? emin = ChartValue.ToDouble(WholeRange.ExplicitMin) ?? ChartValue.ToDouble(Range.ExplicitMin);
			double? emax = ChartValue.ToDouble(WholeRange.ExplicitMax) ?? ChartValue.ToDouble(Range.ExplicitMax);
			if (emin.HasValue && emax.HasValue) return (emin.Value, emax.Value);
			var data = DataRange() ?? (0, IsArgumentAxis ? 10 : 1);
			double min = data.min, max = data.max;
			if (!IsArgumentAxis || QualitativeArguments != null)
			{
				double margin = SideMargin(min, max, WholeRange);
				if (!emin.HasValue) min -= margin;
				if (!emax.HasValue) max += margin;
			}
			if (max <= min) { max = min + 1; }
			return (emin ?? min, emax ?? max);
		}

		double SideMargin(double min, double max, RangeBase range)
		{
			if (QualitativeArguments != null) return 0.5;
			if (!range.AutoSideMargins) return range.SideMarginsValue;
			if (range.SideMarginsValue > 0) return range.SideMarginsValue;
			double span = max - min;
			return span > 0 ? span * 0.05 : Math.Max(1, Math.Abs(max) * 0.1);
		}

		internal (double min, double max) ActualVisualRange()
		{
			double? emin = ChartValue.ToDouble(VisualRange.ExplicitMin) ?? ChartValue.ToDouble(Range.ExplicitMin);
			double? emax = ChartValue.ToDouble(VisualRange.ExplicitMax) ?? ChartValue.ToDouble(Range.ExplicitMax);
			if (emin.HasValue && emax.HasValue && emax.Value != emin.Value) return (emin.Value, emax.Value);
			var whole = ActualWholeRange();
			return (emin ?? whole.min, emax ?? whole.max);
		}

		internal string FormatValue(double value)
		{
			string q = QualitativeArguments != null ? QualitativeName(value) : null;
			string text;
			if (q != null) text = q;
			else if (Diagram?.Chart != null && Diagram.Chart.IsDateTimeAxis(this)) text = DateTime.FromOADate(value).ToString("g");
			else text = ChartPatterns.Format(value, Label.TextPattern);
			return Label.BeginText + text + Label.EndText;
		}
	}

	public class Axis2D : AxisBase { }
	public class Axis : Axis2D { }
	public class AxisXBase : Axis { public AxisXBase() { IsArgumentAxis = true; } }
	public class AxisYBase : Axis { }
	public class AxisX : AxisXBase { }
	public class AxisY : AxisYBase { }
	public class SecondaryAxisX : AxisXBase
	{
		public SecondaryAxisX() { }
		public SecondaryAxisX(string name) { Name = name; }
	}
	public class SecondaryAxisY : AxisYBase
	{
		public SecondaryAxisY() { }
		public SecondaryAxisY(string name) { Name = name; }
	}

	public class SwiftPlotDiagramAxisXBase : Axis { public SwiftPlotDiagramAxisXBase() { IsArgumentAxis = true; } }
	public class SwiftPlotDiagramAxisYBase : Axis { }
	public class SwiftPlotDiagramAxisX : SwiftPlotDiagramAxisXBase { }
	public class SwiftPlotDiagramAxisY : SwiftPlotDiagramAxisYBase { }
	public class SwiftPlotDiagramSecondaryAxisX : SwiftPlotDiagramAxisXBase
	{
		public SwiftPlotDiagramSecondaryAxisX() { }
		public SwiftPlotDiagramSecondaryAxisX(string name) { Name = name; }
	}
	public class SwiftPlotDiagramSecondaryAxisY : SwiftPlotDiagramAxisYBase
	{
		public SwiftPlotDiagramSecondaryAxisY() { }
		public SwiftPlotDiagramSecondaryAxisY(string name) { Name = name; }
	}

	public class RadarAxis : AxisBase { }
	public class RadarAxisX : RadarAxis { public RadarAxisX() { IsArgumentAxis = true; } }
	public class RadarAxisY : RadarAxis { }
	/// <summary>The angle axis of a polar diagram: arguments are degrees, 0 to 360.</summary>
	public class PolarAxisX : RadarAxisX
	{
		internal override (double min, double max)? DataRange() { return (0, 360); }
	}
	public class PolarAxisY : RadarAxisY { }

	public class AxisCollectionBase<T> : ChartElementCollection<T> where T : AxisBase
	{
		public T GetAxisByName(string name) { return this.FirstOrDefault(a => a.Name == name); }
		public T this[string name] { get { return GetAxisByName(name); } }
	}
	public class SecondaryAxisXCollection : AxisCollectionBase<SecondaryAxisX> { }
	public class SecondaryAxisYCollection : AxisCollectionBase<SecondaryAxisY> { }
	public class SwiftPlotDiagramSecondaryAxisXCollection : AxisCollectionBase<SwiftPlotDiagramSecondaryAxisX> { }
	public class SwiftPlotDiagramSecondaryAxisYCollection : AxisCollectionBase<SwiftPlotDiagramSecondaryAxisY> { }

	static class ChartPatterns
	{
		/// <summary>Formats a number by a label pattern such as "{V:F1}" or "{V} A"; with no pattern, by its plain text.</summary>
		public static string Format(double value, string pattern, string argument = null, string series = null)
		{
			if (string.IsNullOrEmpty(pattern)) return value.ToString("G6");
			// {VP} is printed here as the point's plain value, whereas in the library it gives the
			// value as a percentage (as for pie or full-stacked series).
			var text = System.Text.RegularExpressions.Regex.Replace(pattern, @"\{(V|A|S|VP|AP)(?::([^}]*))?\}", m =>
			{
				string what = m.Groups[1].Value, fmt = m.Groups[2].Value;
				if (what == "A" && argument != null) return argument;
				if (what == "S") return series ?? "";
				return string.IsNullOrEmpty(fmt) ? value.ToString("G6") : value.ToString(fmt);
			});
			return text;
		}
	}
}
