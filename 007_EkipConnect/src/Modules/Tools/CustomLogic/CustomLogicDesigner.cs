/*
 * Builds DevExpress diagram items from custom-logic models at two levels: a system view of
 * devices, components, wires, images and text, and a project view that shows either one rule's
 * nodes and connections or all of a project's rules linked by shared signals. The two designer
 * classes turn model objects into shapes and then resolve connector ends against the shapes
 * already in the list, so connectable shapes are added before the wires or connections that refer
 * to them. CustomLogicDiagramControl hosts the items, disables undo, redo and save, custom-draws
 * image shapes, finishes in-place edits on Enter and exports the diagram as a scaled JPEG.
 * UISerializer writes the layout of shapes that carry an Id to JSON and applies it back to
 * matching shapes.
 */
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Native;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Text.Json;
using System.Drawing.Drawing2D;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Extension methods that turn a SystemProject into system-level shapes and connect its wires
    /// to the device and component shapes.
    /// </summary>
    public static class SystemLevelDesigner
    {
        #region Create shapes and connectors

        /// <summary>
        /// Order matters: devices and components are added before the wires, so each wire can find
        /// its end shapes in items; images and text are added afterwards and cannot be found as
        /// wire ends.
        /// </summary>
        public static IEnumerable<DiagramItem> GetDiagramItems(this SystemProject systemProject)
        {
            var items = new List<DiagramItem>();

            items.AddRange(
                systemProject.Projects.Select(x => new DeviceShape(x)));

            items.AddRange(
                      systemProject.Components.Select(x => SystemShapeFactory.GetShape(x)));

            foreach (var w in systemProject.Wires)
            {
                var wireShape = new WireShape(w);
                // The wire is matched against the items gathered so far, and only ConnectableShape
                // entries among them are considered.
                setWireShapeConnectionItems(wireShape, items);
                items.Add(wireShape);
            }
                

            items.AddRange(
                systemProject.Images.Select(x => new ImageShape(x)));

            items.AddRange(
                systemProject.TextElements.Select(x => new TextShape(x)));

            return items;
        }

        /// <summary>
        /// The new shape is stored back on the associable so the element keeps a link to its label;
        /// the shape is only returned, not added to a diagram.
        /// </summary>
        public static LabelShape CreateLabelShape(ILabelAssociable labelAssociable)
        {
            var shape = new LabelShape(labelAssociable.Element);
            labelAssociable.AssociatedLabel = shape;
            return shape;
        }

        #region Helper methods
        /// <summary>
        /// For each end the wire has, the first connectable shape whose element is that end's
        /// parent element becomes the item, and the end's Index becomes the point index; with no
        /// match the item is null while the index is still set, and a null end leaves that side
        /// untouched.
        /// </summary>
        private static void setWireShapeConnectionItems(WireShape shape, IEnumerable<DiagramItem> items)
        {
            var connectableShapes = items.OfType<ConnectableShape>();
            var wire = shape.Wire;

            if (wire.Begin != null)
            {
                shape.BeginItem = connectableShapes
                      .FirstOrDefault(x => x.ConnectableElement == wire.Begin.ParentElement) as IDiagramItem;
                shape.BeginItemPointIndex = wire.Begin.Index;
            }
            if(wire.End != null)
            { 
                shape.EndItem = connectableShapes
                          .FirstOrDefault(x => x.ConnectableElement == wire.End.ParentElement) as IDiagramItem;
                shape.EndItemPointIndex = wire.End.Index;
            }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Extension methods that build either one rule's node and connection shapes or an overview of
    /// all rules in a project.
    /// </summary>
    public static class ProjectLevelDesigner
    {
        #region Create shapes and connectors
        /// <summary>
        /// Nodes go in first because each connection shape is resolved against the items built
        /// before it, which then include every node and any earlier connection.
        /// </summary>
        public static DiagramItem[] GetDiagramItems(this Rule rule)
        {
            var diagramItems = new List<DiagramItem>();

            foreach (var node in rule.Nodes)
            {
                diagramItems.Add(newNodeShape(node));
            }

            foreach (var conn in rule.Connections)
            {
                diagramItems.Add(newConnectionShape(diagramItems, conn));
            }

            return diagramItems.ToArray();
        }

        #region Helper methods

        private static NodeShape newNodeShape(Node node)
        {
            return ProjectShapeFactory.GetShape(node);
        }

        private static ConnectionShape newConnectionShape(IEnumerable<DiagramItem> items, Connection connection)
        {
            var shape = new ConnectionShape(connection);
            shape.SetConnectorProperties(items);
            return shape;
        }
        #endregion

        /// <summary>
        /// First pass makes one fixed, non-selectable 100 by 50 box per rule, tagged with the rule
        /// Id and with no connection points. Second pass gives each box one left-side point per
        /// input signal that is also an output signal plus one right-side point, and draws a curved
        /// connector from every rule whose Output mnemonic matches such an input to that input's
        /// point.
        /// </summary>
        public static DiagramItem[] GetDiagramItems(this Project project)
        {
            var diagramItems = new List<DiagramItem>();

            foreach (var rule in project.Rules)
            {
                var shape = new DiagramShape()
                {
                    CanEdit = false,
                    CanResize = false,
                    CanRotate = false,
                    CanDelete = false,
                    Content = rule.Name,
                    CanSelect = false,
                    Size = new SizeF(100, 50),
                    ConnectionPoints = new PointCollection(new List<PointFloat>()),
                    Tag = rule.Id
                };
                diagramItems.Add(shape);
            }

            foreach (var rule in project.Rules)
            {
                // Boxes are found by Tag, so if two rules share an Id the first box is used for
                // both.
                var endShape = diagramItems.OfType<DiagramShape>().FirstOrDefault(x => (string)x.Tag == rule.Id);

                if (endShape != null)
                {
                    var incomingOuts = rule.Nodes.Where(x => x is InputSignal && ((InputSignal)x).IsAlsoOuputSignal);
                    // With N such inputs the box gets points 0 to N-1 on the left and point N on
                    // the right.
                    addConnectionPoints(endShape, incomingOuts.Count());

                    int endShapePoint = 0;
                    foreach (var incomingOut in incomingOuts)
                    {
                        foreach (var incomingRule in project.Rules.Where(x => x.Output != null && x.Output.Mnemonic == ((InputSignal)incomingOut).Mnemonic))
                        {
                            var beginShape = diagramItems.OfType<DiagramShape>().FirstOrDefault(x => (string)x.Tag == incomingRule.Id);
                            if(beginShape != null)
                            {
                                // The begin rule's own count of inputs that are also outputs
                                // equals the index of its right-side point; a rule with two such
                                // inputs has left points 0 and 1 and its output at 2.
                                diagramItems.Add(new DiagramConnector()
                                {
                                    BeginItem = beginShape,
                                    EndItem = endShape,
                                    BeginItemPointIndex = incomingRule.Nodes.Count(x => x is InputSignal && ((InputSignal)x).IsAlsoOuputSignal),
                                    EndItemPointIndex = endShapePoint,
                                    Type = ConnectorType.Curved,
                                    CanEdit = false,
                                    CanMove = false,
                                    CanSelect = false,
                                    CanDragBeginPoint = false,
                                    CanDragEndPoint = false
                                });
                            }
                        }
                        // The index advances once per input signal, so several rules feeding one
                        // input share its point and an input with no feeding rule keeps its own.
                        endShapePoint++;
                    }
                }
            }

            return diagramItems.ToArray();
        }

        #region Helper methods

        /// <summary>
        /// Spaces the inputs evenly down the left edge and puts the output at the middle of the
        /// right edge. With 3 inputs y is 0.25, giving (0,0.25), (0,0.5), (0,0.75) and then (1,0.5)
        /// as index 3; with 0 inputs only the output point exists, at index 0.
        /// </summary>
        private static void addConnectionPoints(DiagramShape endShape, int inputCount)
        {
            var points = new List<PointFloat>();
            var y = 1F / (inputCount + 1);
            for (int i = 0; i < inputCount; i++)
            {
                points.Add(new PointFloat(0, (i + 1) * y));
            }
            points.Add(new PointFloat(1, 0.5F));
            endShape.ConnectionPoints = new PointCollection(points);
        }
        #endregion
        
        #endregion
    }

    /// <summary>
    /// Diagram control for custom-logic editing that adds drawing, placement, scrolling and export
    /// behaviour on top of DiagramControl.
    /// </summary>
    public class CustomLogicDiagramControl : DiagramControl
    {
        #region Fields
        /// <summary>
        /// Set each time an in-place editor is created; the ClosedEditor handler unhooks its
        /// KeyDown so a reused editor is not subscribed twice.
        /// </summary>
        private DiagramMaskBox editor;
        #endregion

        #region Properties
        /// <summary>
        /// Mouse position in document coordinates while the cursor is inside the client area,
        /// otherwise null.
        /// </summary>
        public PointFloat? PointerLocation
        {
            get
            {
                if (ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
                {
                    return PointToDocument(new PointFloat(this.PointToClient(Control.MousePosition)));
                }
                else { return null; }
            }
        }
        #endregion

        #region Constructors
        public CustomLogicDiagramControl() : base()
        {
            disableNotSupportedCommands();
            // Relies on CreateDiagramEditor having stored the editor before it closes, since that
            // is where KeyDown is attached.
            ClosedEditor += (s, e) =>
            {
                editor.KeyDown -= editor_KeyDown;
            };
            CustomDrawItem += customDrawItem;
        }

        #endregion

        #region Helper methods
        private void disableNotSupportedCommands()
        {
            // Each handler does nothing and reports it cannot execute, which leaves these commands
            // unavailable.
            Commands.RegisterHandlers(x =>
            {
                x.RegisterHandler(DiagramCommandsBase.UndoCommand, () => { }, () => false);
                x.RegisterHandler(DiagramCommandsBase.RedoCommand, () => { }, () => false);
                x.RegisterHandler(DiagramCommandsBase.SaveFileCommand, () => { }, () => false);
                x.RegisterHandler(DiagramCommandsBase.SaveFileAsCommand, () => { }, () => false);
            }, false);
        }

        /// <summary>
        /// Selected shapes get a border blended 30 percent from the theme colour toward black.
        /// Image shapes are drawn normally first, then the image on top, and Handled stops the
        /// default drawing from running again. Any exception is swallowed, leaving whatever had
        /// been drawn.
        /// </summary>
        private void customDrawItem(object sender, CustomDrawItemEventArgs e)
        {
            try
            {
                if (e.Item is DiagramShape)
                {
                    if (e.Item.IsSelected) 
                    {
                        Theme theme = ThemeManager.Theme;
                        e.Appearance.BorderColor = ColorHelper.Blend(theme.Color, Color.Black, 0.3);
                    }

                    if (e.Item is PngShape)
                    {
                        const int MARGIN = 25;

                        var shape = e.Item as PngShape;
                        var image = shape.Image;
                        e.DefaultDraw(CustomDrawItemMode.All);
                        if (image == null) return;

                        if (e.Item is DeviceShape)
                        {
                            // Compares aspect ratios: an image relatively taller than the shape
                            // fills the height minus a 25 margin on top and bottom and is centred
                            // across. Shape 200x100 with image 50x100: 2 > 0.5, so h is 50, w is
                            // 25, drawn at (87.5, 25).
                            if ((float)image.Height / image.Width > shape.Height / shape.Width)
                            {
                                var h = shape.Height - MARGIN * 2;
                                var w = h * image.Width / image.Height;
                                e.Graphics.DrawImage(image, new RectangleF((shape.Width - w) / 2, MARGIN, w, h));
                            }
                            else
                            {
                                // Otherwise the width is filled instead: shape 200x100 with image
                                // 100x20 gives w 150, h 30, drawn at (25, 35).
                                var w = shape.Width - MARGIN * 2;
                                var h = w * image.Height / image.Width;
                                e.Graphics.DrawImage(image, new RectangleF(MARGIN, (shape.Height - h) / 2, w, h));
                            }
                        }
                        else
                        {
                            e.Graphics.InterpolationMode = InterpolationMode.High;

                            // Other images are drawn at their own size and centred when they fit;
                            // otherwise they are stretched to the full shape, without keeping the
                            // aspect ratio.
                            if (image.Width <= shape.Width && image.Height <= shape.Height)
                            {
                                e.Graphics.DrawImage(image, new RectangleF(
                                    (shape.Width - image.Width) / 2,
                                    (shape.Height - image.Height) / 2,
                                    image.Width,
                                    image.Height));
                            }
                            else
                            {
                                e.Graphics.DrawImage(image, new RectangleF(
                                   0,
                                   0,
                                   shape.Width,
                                   shape.Height));
                            }
                        }
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty diagram gives (200,200). Otherwise the item with the greatest right edge, ties
        /// broken by bottom, is used and the point is 30 right of its right edge and 30 below its
        /// top: an item at (100,50) sized 80x40 gives (210,80).
        /// </summary>
        public PointFloat GetNewRightBottomPosition()
        {
            var newPiont = new PointFloat();
            if (Items.IsNullOrEmpty())
            {
                newPiont.X = 200;
                newPiont.Y = 200;
            }
            else
            {
                var lastShape = Items.OrderBy(x => x.Bounds.Right).ThenBy(x => x.Bounds.Bottom).Last();

                var lastShapeRight = lastShape.Bounds.Right;
                var lastShapeTop = lastShape.Position.Y;

                newPiont.X = lastShapeRight + 30;
                newPiont.Y = lastShapeTop + 30;
            }

            return newPiont;
        }

        /// <summary>
        /// Only overflow past the right or bottom edge counts; an item above or left of the view
        /// reports false.
        /// </summary>
        public bool IsOutOfView(DiagramItem item)
        {
            var pointInClientPosition = PointToControl(new PointFloat(item.X, item.Y));
            return pointInClientPosition.X > Width - item.Width
                || pointInClientPosition.Y > Height - item.Height;
        }

        /// <summary>
        /// Scrolls so the item's centre lands at the centre of the view.
        /// </summary>
        public void ScrollToItem(DiagramItem item)
        {
            ScrollToPoint(
                new PointFloat(
                    item.Position.X + item.Width / 2,
                    item.Position.Y + item.Height / 2),
                HorzAlignment.Center,
                VertAlignment.Center);
        }
        #endregion

        #region Overridden methods

        protected override DevExpress.XtraDiagram.Native.DiagramMaskBox CreateDiagramEditor()
        {
            editor = base.CreateDiagramEditor();
            editor.KeyDown += editor_KeyDown;
            return editor;
        }

        /// <summary>
        /// Enter ends in-place editing unless the first selected item is a TextShape, whose editor
        /// is left open.
        /// </summary>
        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            if (SelectedItems.First() is TextShape) return;

            Controller.FinishInplaceEditing();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The export area is the items' extent padded by 100 on each side, and its size adds
        /// another 200, so it reaches 200 past the padded bottom-right; items spanning x 0 to 400
        /// give left -100 and width 800. An ArgumentException during export or loading returns a
        /// placeholder resource image instead.
        /// </summary>
        public Image ExportCustomLogicDiagramControl()
        {
            if (Items.IsNullOrEmpty()) return null;

            PointF topLeft = new PointF(
                Items.Min(i => i.Position.X) - 100,
                Items.Min(i => i.Position.Y) - 100);

            PointF bottomRight = new PointF(
                Items.Max(i => i.Position.X + i.Size.Width) + 100,
                Items.Max(i => i.Position.Y + i.Size.Height) + 100);

            SizeF actualImageSize = new SizeF(
                bottomRight.X - topLeft.X + 200,
                bottomRight.Y - topLeft.Y + 200);

            RectangleF diagramBounds = new RectangleF(topLeft, actualImageSize);

            Stream stream = new MemoryStream();
            SizeF targetImageSize = diagramReport.DiagramImageSize;
            float scale = getScale(actualImageSize, targetImageSize);
            try
            {
                ExportDiagram(stream, DiagramExportFormat.JPEG, diagramBounds, 150, scale);
                // The stream is rewound for reading and left open, because an Image created by
                // FromStream needs its stream for as long as it is used.
                stream.Position = 0;
                return Image.FromStream(stream);
            }
            catch (ArgumentException)
            {
                stream.Dispose();
                return ImageHelper.GetImageFromResources("Tools.CustomLogic.ImageTooLarge.png");
            }
        }

        /// <summary>
        /// Fits the actual size into the target, never enlarging and never going below 0.1:
        /// 2000x1000 into 500x500 gives min(0.25, 0.5) = 0.25, and a smaller diagram gives 1.
        /// </summary>
        private static float getScale(SizeF actualImageSize, SizeF targetImageSize)
        {
            float scale = Math.Min(targetImageSize.Width / actualImageSize.Width, targetImageSize.Height / actualImageSize.Height);
            return scale > 1 ? 1 : scale < 0.1F ? 0.1F : scale; //0 or too small scale cause drawing failure in DevExpress image export function
        }
        #endregion

        #region Dispose methods

        protected override void Dispose(bool disposing)
        {
            // Items are copied to a list first so the loop does not enumerate the collection while
            // its items are being disposed.
            foreach (var i in Items.ToList())
            {
                i.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }

    /// <summary>
    /// Saves and restores shape layout details as JSON, keyed by the Id of IIdOwner items.
    /// </summary>
    public static class UISerializer
    {
        /// <summary>
        /// A null or empty string does nothing. The text must be a JSON array whose elements each
        /// have a string Id; each element's raw JSON is applied with Newtonsoft to the first
        /// IIdOwner item with that Id, and elements with no matching item are skipped.
        /// </summary>
        public static void PopulateUIDetails(IEnumerable<DiagramItem> items, string graphicDetails)
        {
            if (graphicDetails.IsNullOrEmpty()) return;

            using (var jsonDoc = JsonDocument.Parse(graphicDetails))
            {
                var jsonArray = jsonDoc.RootElement;
                foreach (var element in jsonArray.EnumerateArray())
                {
                    var shape = items.FirstOrDefault(x => (x as IIdOwner)?.Id == element.GetProperty("Id").GetString());
                    if (shape == null) continue;
                    JsonConvert.PopulateObject(element.GetRawText(), shape);
                }
            }
        }

        public static string JsonSerialize(IEnumerable<DiagramItem> items)
        {
            // Only IIdOwner items are written, which are the only items PopulateUIDetails can
            // match back by Id.
            return JsonConvert.SerializeObject(items.Where(x => x is IIdOwner));
        }
    }
}
