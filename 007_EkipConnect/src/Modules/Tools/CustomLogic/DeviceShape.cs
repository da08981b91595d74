/*
 * Draws a fixed-size device box whose text stays in step with a project's name, so editing either
 * one updates the other. Construction sets the look and the image from the device info. Assigning
 * Project then moves the event handlers from the old project to the new one. Cloning gives the
 * clone a project rebuilt through an XML round-trip and then copies this shape's serialized
 * properties onto it.
 */
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class DeviceShape : ConnectableShape, ISupportToolTip
    {
        Project _project;

        public DeviceShape(DeviceInfo device)
        {
            Device = device;
            initShape();
        }

        /// <summary>
        /// Sets Project after the chained constructor has built the shape from the same project's
        /// DeviceInfo.
        /// </summary>
        public DeviceShape(Project project) : this(project.DeviceInfo)
        {
            Project = project;
        }

        [NotNull]
        public DeviceInfo Device { get; }

        public string ToolTipText => Project?.DeviceInfo.Name;

        public Project Project
        {
            get => _project;
            // Handlers come off before the field changes. Removing ContentChanged when it was
            // never added, as when the old project was null, does nothing. Setting null leaves the
            // shape unbound.
            set
            {
                if (value != _project)
                {
                    if (_project != null) _project.PropertyChanged -= onProjectPropertyChanged;
                    ContentChanged -= onContentChanged;
                    _project = value;
                    onSetProject();
                }
            }
        }

        public override ConnectableElement ConnectableElement => Project;

        private void initShape()
        {
            CanResize = false;
            CanRotate = false;
            CanEdit = true;
            Appearance.ForeColor = Color.FromArgb(36, 36, 36);
            Appearance.TextOptions.VAlignment = VertAlignment.Center;
            Appearance.BackColor = Color.White;
            Appearance.BorderColor = Color.FromArgb(185, 185, 185);
            Appearance.BorderSize = 2;
            Size = new SizeF(120, 150);
            EditorBounds = new RectangleF(0, 0, 120, 36);
            // The image is rendered at four times the shape size, 480 by 600 pixels for the 120 by
            // 150 box, so it is drawn into the box from a larger bitmap.
            var scale = 4;
            Image = DrawingHelper.ResizeImage(Device.LargeImage, (int)Size.Width * scale, (int)Size.Height * scale, true);
            ConnectionPoints = newConnectionPoints();
        }

        private void onSetProject()
        {
            if (_project == null) return;
            Content = Project.Name;
            // Each newly assigned project gets handlers; those added for an earlier project are
            // removed when it is replaced.
            bindShape();
        }

        /// <summary>
        /// Points are relative to the shape, so (0.5, 0) and (0.5, 1) are the middles of the top
        /// and bottom edges, at (60, 0) and (60, 150) on this box.
        /// </summary>
        private static PointCollection newConnectionPoints() => new PointCollection(new[] { new PointFloat(0.5f, 0), new PointFloat(0.5f, 1) }.ToList());

        private void bindShape()
        {
            Project.PropertyChanged += onProjectPropertyChanged;
            ContentChanged += onContentChanged;
        }

        private void onProjectPropertyChanged(object s, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Project.Name)) Content = Project.Name;
        }

        /// <summary>
        /// Writes edited text back to the project, and the PropertyChanged handler then assigns
        /// that same name to Content.
        /// </summary>
        private void onContentChanged(object s, System.EventArgs e) => Project.Name = Content;

        public override ICloneableShape Clone()
        {
            var clone = new DeviceShape(Device);
            clone.Project = ProjectSerializer.xmlToProject(ProjectSerializer.ProjectToXml(Project), true);
            // Runs after the clone's Project is set, copying whatever this shape serializes onto
            // the clone.
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(this), clone);
            return clone;
        }
    }
}
