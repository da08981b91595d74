/*
 * Ties diagram connectors to rule-logic connections and draws them. ConnectionShape wraps a
 * Connection. Setting its begin item, end item or end point index looks up the matching pin on the
 * node and stores it on the Connection. PropertyChanged handlers on those pins redraw the arrows
 * when a pin's Negated flag changes. SetConnectorProperties works the other way, finding the node
 * shapes for the Connection's pins among the diagram items. RuleRightAngleRoutingStrategy bends
 * connectors at a vertical segment, and connectors that reach one shape get that segment at
 * staggered X positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using DevExpress.Data.Extensions;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Routing;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using Newtonsoft.Json;
using Point = System.Windows.Point;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class RuleRightAngleRoutingStrategy : RightAngleRoutingStrategy
    {
        protected override IEnumerable<Point> GetRoutePoints(IDiagramControl diagram, IEnumerable<IDiagramItem> items,
            ConnectorProxy proxy)
        {
            const int offsetBetweenConnections = 20;
            var beginPoint = proxy.ActualPoint(ConnectorPointType.Begin);
            var endPoint = proxy.ActualPoint(ConnectorPointType.End);
            // Anything not ending on a DiagramShape keeps the base right-angle route.
            if (proxy.End.Item == null || !(proxy.End.Item is DiagramShape endShape))
                return base.GetRoutePoints(diagram, items, proxy);
            var count = endShape.IncomingConnectors.Count();
            var itemPointIndex = proxy.End.ItemPointIndex;
            // The cast truncates, so begin X 0 and end X 201 give a middle X of 100.
            var middleX = (int) ((beginPoint.X + endPoint.X) / 2);
            // Offsets rise toward the middle points and fall again. With 4 incoming connectors,
            // indices 0 to 3 get offsets 0, 20, 20 and 0, since index 2 takes (4-1-2)*20. With a
            // middle X of 100, index 1 then bends at X 80.
            var offset = itemPointIndex < count / 2
                ? itemPointIndex * offsetBetweenConnections
                : (count - 1 - itemPointIndex) * offsetBetweenConnections;
            var middleStartX = middleX - offset;

            // Only the two bend points are returned: one level with the begin point and one level
            // with the end point, both on the shifted vertical line.
            return new List<Point>
            {
                new Point(middleStartX, beginPoint.Y),
                new Point(middleStartX, endPoint.Y)
            };
        }
    }

    /// <summary>
    /// Only members marked JsonProperty are serialized, which here is Points; Clone relies on this.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ConnectionShape : DiagramConnector, IIdOwner, ICloneableShape
    {
        public ConnectionShape(Connection connection)
        {
            Connection = connection;
            initShape();
        }

        public Connection Connection { get; }

        public string Id => Connection.Id;

        public override IDiagramItem BeginItem
        {
            get => base.BeginItem;
            set
            {
                // The base item is assigned first so that setConnectionBegin reads the new
                // BeginItem.
                base.BeginItem = value;
                setConnectionBegin();
            }
        }

        public override IDiagramItem EndItem
        {
            get => base.EndItem;
            set
            {
                base.EndItem = value;
                setConnectionEnd();
            }
        }

        /// <summary>
        /// The point index picks which input pin the connection ends on, so changing it looks the
        /// end pin up again.
        /// </summary>
        public override int EndItemPointIndex
        {
            get => base.EndItemPointIndex;
            set
            {
                base.EndItemPointIndex = value;
                setConnectionEnd();
            }
        }


        [JsonProperty]
        public override PointCollection Points
        {
            get => base.Points;
            set => base.Points = value;
        }

        public ShapeStatus Status
        {
            get
            {
                // Outside debug mode, or when any link in the chain is null, the shape stays
                // Default whatever the connection's value.
                if (Connection?.Rule?.Project?.Mode != ProjectMode.Debug) return ShapeStatus.Default;
                return Connection.Value ? ShapeStatus.ActiveTrue : ShapeStatus.ActiveFalse;
            }
        }

        public Color Color
        {
            get
            {
                switch (Status)
                {
                    case ShapeStatus.ActiveTrue:
                        return Theme.FunctionalGreen;
                    case ShapeStatus.ActiveFalse:
                        return Theme.FunctionalRed;
                    default:
                        // Without a debug state, the line uses the theme color mixed with black by
                        // a factor of 0.3.
                        return ColorHelper.Blend(ThemeManager.Theme.Color, Color.Black, 0.3);
                }
            }
        }

        private void initShape()
        {
            CanMove = false;
            CanEdit = false;
            CanDragBeginPoint = false;
            CanDragEndPoint = false;
            Type = ConnectorType.RightAngle;
            ThemeHelper.ApplyTheme(this, ThemeManager.Theme);
        }

        private void updateBeginArrow()
        {
            if (Connection.BeginPin == null) return;
            // A negated output shows a closed dot; otherwise the begin has no arrow.
            BeginArrow = Connection.BeginPin.Negated ? ArrowDescriptions.ClosedDot : null;
        }

        private void updateEndArrow()
        {
            if (Connection.EndPin == null) return;
            EndArrow = Connection.EndPin.Negated ? ArrowDescriptions.ClosedDot : ArrowDescriptions.Filled90;
        }

        private void setConnectionBegin()
        {
            // The begin side always uses the node's single OutputPin, whatever BeginItemPointIndex
            // is. If the item is not a NodeShape, the Connection is left unchanged.
            var pins = (BeginItem as NodeShape)?.Node?.OutputPin;
            if (pins == null) return;
            if (Connection.BeginPin != null) Connection.BeginPin.PropertyChanged -= onBeginPinPropertyChanged;
            Connection.BeginPin = pins;
            updateBeginArrow();
            // The handler is detached from the previous pin before it is attached to the new one,
            // so reassigning the begin item keeps a single handler.
            Connection.BeginPin.PropertyChanged += onBeginPinPropertyChanged;
        }

        private void onBeginPinPropertyChanged(object s, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Connection.BeginPin.Negated)) updateBeginArrow();
        }

        private void onEndPinPropertyChanged(object s, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Connection.EndPin.Negated)) updateEndArrow();
        }

        private void setConnectionEnd()
        {
            var pins = (EndItem as NodeShape)?.Node?.InputPins;
            if (pins == null) return;
            // Returns early, leaving the old end pin in place, unless some input pin's Index
            // equals the current EndItemPointIndex, as when the index is still -1.
            if (!pins.Any(x => x.Index == EndItemPointIndex)) return;
            if (Connection.EndPin != null) Connection.EndPin.PropertyChanged -= onEndPinPropertyChanged;
            Connection.EndPin = pins[EndItemPointIndex];
            updateEndArrow();
            // As on the begin side, the handler is detached from the old pin before it is attached
            // to the new one.
            Connection.EndPin.PropertyChanged += onEndPinPropertyChanged;
        }

        public void SetConnectorProperties(IEnumerable<DiagramItem> items)
        {
            var beginOutput = Connection.BeginPin;
            var beginNode = beginOutput != null ? Connection.BeginPin.ParentNode : null;
            var endInput = Connection.EndPin;
            var endNode = endInput != null ? Connection.EndPin.ParentNode : null;

            var nodeShapeCollection = items.OfType<NodeShape>();
            var beginShape = beginNode != null ? nodeShapeCollection.FirstOrDefault(x => x.Node == beginNode) : null;
            // The output is taken to be the shape's last connection point, so a shape with 4
            // points gives index 3.
            var beginIndex = beginShape != null ? beginShape.ConnectionPoints.Count - 1 : -1;
            var endShape = endNode != null ? nodeShapeCollection.FirstOrDefault(x => x.Node == endNode) : null;
            // The end index is the pin's position in InputPins, or -1 when no shape or pin is
            // found.
            var endIndex = endShape != null ? endNode.InputPins.FindIndex(x => x == endInput) : -1;

            // Each setter runs its pin lookup. The EndItem setter may see a stale index, but the
            // EndItemPointIndex setter that follows resolves the pin with the final index.
            BeginItem = beginShape;
            BeginItemPointIndex = beginIndex;
            EndItem = endShape;
            EndItemPointIndex = endIndex;
        }

        public ICloneableShape Clone()
        {
            // The copy gets a fresh, empty Connection filled from the serialized members. The
            // point indices are copied by hand because they are not serialized, and the begin and
            // end items are not copied at all.
            var json = JsonConvert.SerializeObject(this);
            var shape = new ConnectionShape(new Connection());
            JsonConvert.PopulateObject(json, shape);
            shape.BeginItemPointIndex = BeginItemPointIndex;
            shape.EndItemPointIndex = EndItemPointIndex;
            return shape;
        }

        public void Offset(float dx, float dy)
        {
            var points = new List<PointFloat>();
            // Each point is shifted, so (10, 5) with dx 3 and dy -2 becomes (13, 3). A new
            // collection is then assigned through the Points setter.
            foreach (var point in Points) points.Add(new PointFloat(point.X + dx, point.Y + dy));

            Points = new PointCollection(points);
        }
    }
}
