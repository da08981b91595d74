// Stand-in for the DevExpress diagram core (DevExpress.Diagram.Core, .Layout, .Native, .Routing): the enums, arrows,
// tools, commands and routing and layout settings that the diagram control stand-in (XtraDiagram) uses.
using System;
using System.Collections.Generic;
using System.Linq;
using WPoint = System.Windows.Point;

namespace DevExpress.Diagram.Core
{
	public enum Alignment { Near, Center, Far }
	public enum ConnectorPointType { Begin, End }
	public enum CanvasSizeMode { None, AutoSize, Fill }
	public enum CustomDrawItemMode { None, Background, Content, All }
	public enum DiagramExportFormat { SVG, BMP, GIF, JPEG, PNG }
	public enum LineJumpPlacement { None, HorizontalLines, VerticalLines, LastRouted, FirstRouted }
	public enum StretchMode { Uniform, Stretch, UniformToFill, None }
	public enum ConnectionElementState { Hidden, Visible, Hover, Positive, Negative, Valid, Invalid }

	/// <summary>How a connector is routed between its ends.</summary>
	public sealed class ConnectorType
	{
		ConnectorType(string name) { Name = name; }
		public string Name { get; }
		public static readonly ConnectorType Straight = new ConnectorType("Straight");
		public static readonly ConnectorType Curved = new ConnectorType("Curved");
		public static readonly ConnectorType RightAngle = new ConnectorType("RightAngle");
		public static readonly ConnectorType OrgChart = new ConnectorType("OrgChart");
		public override string ToString() { return Name; }
	}

	public sealed class DiagramShapeStyleId
	{
		DiagramShapeStyleId(string name) { Name = name; }
		public string Name { get; }
		public static readonly DiagramShapeStyleId Variant1 = new DiagramShapeStyleId("Variant1");
		public static readonly DiagramShapeStyleId Variant2 = new DiagramShapeStyleId("Variant2");
		public static readonly DiagramShapeStyleId Variant3 = new DiagramShapeStyleId("Variant3");
		public static readonly DiagramShapeStyleId Subtle1 = new DiagramShapeStyleId("Subtle1");
	}

	/// <summary>The mark drawn at a connector end.</summary>
	public sealed class ArrowDescription
	{
		internal ArrowDescription(string name, bool filled, bool dot) { Name = name; Filled = filled; Dot = dot; }
		public string Name { get; }
		public bool Filled { get; }
		public bool Dot { get; }
	}

	public static class ArrowDescriptions
	{
		public static readonly ArrowDescription ClosedDot = new ArrowDescription("ClosedDot", false, true);
		public static readonly ArrowDescription FilledDot = new ArrowDescription("FilledDot", true, true);
		public static readonly ArrowDescription Filled90 = new ArrowDescription("Filled90", true, false);
		public static readonly ArrowDescription Open90 = new ArrowDescription("Open90", false, false);
	}

	public class StencilCollection : List<string>
	{
		public StencilCollection() { }
		public StencilCollection(params string[] stencils) : base(stencils) { }
		public StencilCollection(IEnumerable<string> stencils) : base(stencils) { }
	}

	public interface IDiagramItem
	{
		float X { get; }
		float Y { get; }
		float Width { get; }
		float Height { get; }
		System.Drawing.FontFamily FontFamily { get; }
		double FontSize { get; }
	}

	public interface IDiagramControl
	{
		IEnumerable<IDiagramItem> DiagramItems { get; }
		void Select(IEnumerable<IDiagramItem> items, bool addToSelection);
	}

	/// <summary>One end of a connector being routed.</summary>
	public class ConnectorPointProxy
	{
		public ConnectorPointProxy(IDiagramItem item, int itemPointIndex, WPoint point) { Item = item; ItemPointIndex = itemPointIndex; Point = point; }
		public IDiagramItem Item { get; }
		public int ItemPointIndex { get; }
		public WPoint Point { get; }
	}

	/// <summary>The ends of a connector as a routing strategy sees them.</summary>
	public class ConnectorProxy
	{
		public ConnectorProxy(ConnectorPointProxy begin, ConnectorPointProxy end) { Begin = begin; End = end; }
		public ConnectorPointProxy Begin { get; }
		public ConnectorPointProxy End { get; }
		public WPoint ActualPoint(ConnectorPointType type) { return type == ConnectorPointType.Begin ? Begin.Point : End.Point; }
	}

	#region Tools and commands

	public abstract class DiagramTool
	{
		protected DiagramTool(string id, Func<string> getName) { Id = id; ToolName = getName?.Invoke() ?? id; }
		public string Id { get; }
		public string ToolName { get; }
		public override string ToString() { return ToolName; }
	}

	public class PointerTool : DiagramTool { public PointerTool() : base("PointerTool", () => "Pointer") { } }

	/// <summary>Drawing a connector with this tool creates the connector the factory makes.</summary>
	public class FactoryConnectorTool : DiagramTool
	{
		readonly Func<IDiagramControl, IDiagramItem> factory;
		public FactoryConnectorTool(string id, Func<string> getName, Func<IDiagramControl, IDiagramItem> factory) : base(id, getName) { this.factory = factory; }
		public IDiagramItem CreateConnector(IDiagramControl diagram) { return factory?.Invoke(diagram); }
	}

	/// <summary>Dropping with this tool adds the item the factory makes.</summary>
	public class FactoryItemTool : DiagramTool
	{
		readonly Func<IDiagramControl, IDiagramItem> factory;
		public FactoryItemTool(string id, Func<string> getName, Func<IDiagramControl, IDiagramItem> factory, System.Windows.Size? defaultSize = null, bool isQuick = false)
			: base(id, getName) { this.factory = factory; DefaultSize = defaultSize; }
		public System.Windows.Size? DefaultSize { get; }
		public IDiagramItem CreateItem(IDiagramControl diagram) { return factory?.Invoke(diagram); }
	}

	public sealed class DiagramCommand
	{
		internal DiagramCommand(string name) { Name = name; }
		public string Name { get; }
		public override string ToString() { return Name; }
	}

	public static class DiagramCommandsBase
	{
		public static readonly DiagramCommand CopyCommand = new DiagramCommand("Copy");
		public static readonly DiagramCommand PasteCommand = new DiagramCommand("Paste");
		public static readonly DiagramCommand CutCommand = new DiagramCommand("Cut");
		public static readonly DiagramCommand DeleteCommand = new DiagramCommand("Delete");
		public static readonly DiagramCommand UndoCommand = new DiagramCommand("Undo");
		public static readonly DiagramCommand RedoCommand = new DiagramCommand("Redo");
		public static readonly DiagramCommand SaveFileCommand = new DiagramCommand("SaveFile");
		public static readonly DiagramCommand SaveFileAsCommand = new DiagramCommand("SaveFileAs");
		public static readonly DiagramCommand SelectAllCommand = new DiagramCommand("SelectAll");
		public static readonly DiagramCommand StartDragToolCommand = new DiagramCommand("StartDragTool");
	}

	/// <summary>Replaces what a command does and whether it can run.</summary>
	public class DiagramCommandHandlersRegistrator
	{
		internal readonly Dictionary<DiagramCommand, Tuple<Action<IDiagramControl, Action>, Func<IDiagramControl, Func<bool>, bool>>> Handlers =
			new Dictionary<DiagramCommand, Tuple<Action<IDiagramControl, Action>, Func<IDiagramControl, Func<bool>, bool>>>();

		public void RegisterHandler(DiagramCommand command, Action execute, Func<bool> canExecute)
		{
			Handlers[command] = Tuple.Create<Action<IDiagramControl, Action>, Func<IDiagramControl, Func<bool>, bool>>((d, a) => execute(), (d, c) => canExecute());
		}
		public void RegisterHandlerEx(DiagramCommand command, Action<IDiagramControl, Action> execute, Func<IDiagramControl, Func<bool>, bool> canExecute)
		{
			Handlers[command] = Tuple.Create(execute, canExecute);
		}
	}

	#endregion
}

namespace DevExpress.Diagram.Core.Native
{
	public static class DiagramExtensionsCore
	{
		public static IEnumerable<IDiagramItem> Items(this IDiagramControl diagram) { return diagram.DiagramItems; }
		/// <summary>Selects the diagram items among the given objects.</summary>
		public static void SelectItems(this IDiagramControl diagram, System.Collections.IEnumerable items, bool addToSelection = false) { diagram.Select(items.OfType<IDiagramItem>(), addToSelection); }
	}
}

namespace DevExpress.Diagram.Core.Layout
{
	public enum LayoutDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
	public enum SplitToConnectedComponentsMode { AllComponents, KeepGlobalLayout, None = AllComponents }

	public class TreeLayoutSettings
	{
		public TreeLayoutSettings(double horizontalSpacing, double verticalSpacing, LayoutDirection direction, bool isCompact, Alignment alignment)
		{
			HorizontalSpacing = horizontalSpacing; VerticalSpacing = verticalSpacing; Direction = direction; IsCompact = isCompact; Alignment = alignment;
		}
		public double HorizontalSpacing { get; }
		public double VerticalSpacing { get; }
		public LayoutDirection Direction { get; }
		public bool IsCompact { get; }
		public Alignment Alignment { get; }
	}
}

namespace DevExpress.Diagram.Core.Routing
{
	public abstract class RoutingStrategy
	{
		/// <summary>The bend points between a connector's ends, in document coordinates.</summary>
		protected internal abstract IEnumerable<WPoint> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy);
		internal IEnumerable<WPoint> Route(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy) { return GetRoutePoints(diagram, items, proxy); }
	}

	/// <summary>Horizontal, vertical, horizontal through the middle between the ends.</summary>
	public class RightAngleRoutingStrategy : RoutingStrategy
	{
		/// <summary>
		/// Right-angle connectors here get two bends through the middle between their ends and may
		/// cross shapes, unlike the library's right-angle routing, which steers around them.
		/// </summary>
		protected internal override IEnumerable<WPoint> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy)
		{
			var b = proxy.ActualPoint(ConnectorPointType.Begin);
			var e = proxy.ActualPoint(ConnectorPointType.End);
			double mx = (b.X + e.X) / 2;
			return new[] { new WPoint(mx, b.Y), new WPoint(mx, e.Y) };
		}
	}

	/// <summary>Vertical, horizontal, vertical through the middle between the ends.</summary>
	public class OrgChartRoutingStrategy : RoutingStrategy
	{
		protected internal override IEnumerable<WPoint> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items, ConnectorProxy proxy)
		{
			var b = proxy.ActualPoint(ConnectorPointType.Begin);
			var e = proxy.ActualPoint(ConnectorPointType.End);
			double my = (b.Y + e.Y) / 2;
			return new[] { new WPoint(b.X, my), new WPoint(e.X, my) };
		}
	}
}
