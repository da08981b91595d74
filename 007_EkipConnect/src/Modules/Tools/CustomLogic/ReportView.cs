/*
 * Shows a generated PDF report of a system project inside a themed control, and lets the view
 * model's print and save buttons act on it. Assigning a non-null ViewModel subscribes the button
 * handlers and builds one XtraReport by appending section reports' pages in a fixed order. That
 * order is the system front page, device list and device diagram, then per project a front page,
 * inputs, outputs, high-level diagram, rule pages, settings and bill of materials. The combined
 * report is exported to PDF in memory and loaded into the viewer. Section reports and the image
 * streams they rely on are kept in two lists and released only when the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Services.Message;
using DevExpress.XtraDiagram;
using System.Windows.Forms;
using DevExpress.Diagram.Core.Routing;
using DevExpress.Diagram.Core;
using System.Drawing.Printing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ReportView : ThemedControl
    {
        /// <summary>
        /// Holds the PNG streams behind the high-level diagram images; GDI+ needs a stream to stay
        /// open while an Image decoded from it is in use, so these are disposed only in Dispose.
        /// </summary>
        private List<System.IO.Stream> _streams;
        /// <summary>
        /// Every section report created while building, kept alive alongside the combined report
        /// that took their pages, and disposed with the control.
        /// </summary>
        private List<XtraReport>       _subReports;
        private ReportViewModel        _viewModel;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public ReportView() { InitializeComponent(); }

        public ReportViewModel ViewModel
        {
            get { return _viewModel; }
            // Storing null leaves the current view as it is; any other value wires the buttons and
            // rebuilds the whole report.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            initEvents();
            initView();
        }

        /// <summary>
        /// Routes the view model's print and save button events to this control's print and save
        /// methods.
        /// </summary>
        private void initEvents()
        {
            ViewModel.BtnPrintClik += (s, e) => print();
            ViewModel.BtnSaveClick += (s, e) => save();
        }

        /// <summary>
        /// Starts with fresh lists so they track only this build's section reports and streams,
        /// then renders the combined report to PDF bytes in memory.
        /// </summary>
        private void initView()
        {
            _subReports = new List<XtraReport>();
            _streams = new List<Stream>();
            using (var report = createReport(_viewModel.SystemProject, _viewModel.DiagramImage))
            using (var stream = new MemoryStream())
            {
                report.ExportToPdf(stream, new PdfExportOptions());
                // Detaching lets the viewer finish with the stream during load, so the
                // MemoryStream can be disposed when the using block ends without unloading the
                // document.
                pdfViewer1.DetachStreamAfterLoadComplete = true;
                pdfViewer1.LoadDocument(stream);
            }
        }

        /// <summary>
        /// Builds the system-level report. CreateDocument is called on the empty container first so
        /// it has a generated document whose Pages can receive the sections' pages. Each section
        /// then renders its own document and its pages are appended in order. The device list
        /// appears only when the system has projects, and the diagram page only when an image was
        /// supplied.
        /// </summary>
        private XtraReport createReport(SystemProject systemProject, Image diagramImage)
        {
            XtraReport rep = new XtraReport();

            // Front page
            rep.CreateDocument();

            var frontReport = createFrontReport(systemProject);
            _subReports.Add(frontReport);

            frontReport.CreateDocument();
            rep.Pages.AddRange(frontReport.Pages);

            // Devices list

            if (systemProject.Projects.Count > 0)
            {
                var deviceListReport = createDeviceListReport(systemProject);
                _subReports.Add(deviceListReport);

                deviceListReport.CreateDocument();
                rep.Pages.AddRange(deviceListReport.Pages);
            }

            // Device View
            if (diagramImage != null)
            {
                var devicesViewReport = createDevicesViewReport(systemProject, diagramImage);
                _subReports.Add(devicesViewReport);

                devicesViewReport.CreateDocument();
                rep.Pages.AddRange(devicesViewReport.Pages);
            }

            // Project reports already hold their pages, gathered inside createProjectReport, so no
            // CreateDocument call is made here; they are still tracked for disposal.
            foreach (var project in systemProject.Projects)
            {
                var projectReport = createProjectReport(project);
                _subReports.Add(projectReport);

                rep.Pages.AddRange(projectReport.Pages);
            }

            return rep;
        }

        /// <summary>
        /// Builds one project's section. It holds the front page, inputs, outputs and high-level
        /// diagram, then one diagram page set per rule in project.Rules order, then optional
        /// settings and bill of materials.
        /// </summary>
        private XtraReport createProjectReport(Project project)
        {
            XtraReport rep = new XtraReport();

            // Front page
            rep.CreateDocument();

            var frontReport = createFrontReport(project);
            _subReports.Add(frontReport);

            frontReport.CreateDocument();
            rep.Pages.AddRange(frontReport.Pages);

            // Inputs
            var inputsReport = createInputsReport(project);
            _subReports.Add(inputsReport);

            inputsReport.CreateDocument();
            rep.Pages.AddRange(inputsReport.Pages);

            // Outputs
            var outputsReport = createOutputsReport(project);
            _subReports.Add(outputsReport);

            outputsReport.CreateDocument();
            rep.Pages.AddRange(outputsReport.Pages);

            var highLevelReport = createHighLevelReport(project);
            _subReports.Add(highLevelReport);

            highLevelReport.CreateDocument();
            rep.Pages.AddRange(highLevelReport.Pages);

            foreach (var rule in project.Rules)
            {
                var ruleReport = createRuleReport(rule);
                _subReports.Add(ruleReport);

                ruleReport.CreateDocument();
                rep.Pages.AddRange(ruleReport.Pages);
            }

            // Settings
            if (project.ProjectSettings.ProgrammableStatusSettings.Any(x => x.Set))
            {
                var settingsReport = createSettingsReport(project);
                _subReports.Add(settingsReport);

                settingsReport.CreateDocument();
                rep.Pages.AddRange(settingsReport.Pages);
            }

            // Bill of materials
            if (project.Resources.Count > 0)
            {
                var bomReport = createBillOfMaterialsReport(project, false);
                _subReports.Add(bomReport);

                bomReport.CreateDocument();
                rep.Pages.AddRange(bomReport.Pages);
            }

            //This line will cause report to display continuous numbering of sub reports 
            rep.PrintingSystem.ContinuousPageNumbering = true;


            return rep;
        }

        /// <summary>
        /// With showProjectName true, the report is named after the project and its device;
        /// otherwise it gets a fixed name and a null device name. Each resource becomes a row of
        /// its label and type.
        /// </summary>
        private XtraReport createBillOfMaterialsReport(Project project, bool showProjectName = true)
        {
            var rep = new billOfMaterialsReport();

            if (showProjectName)
            {
                rep.Name = project.Name;
                rep.DeviceName = project.DeviceInfo.Name;
            }
            else
            {
                rep.Name = "Bill of Materials";
                rep.DeviceName = null;
            }

            rep.BindReport(project.Resources.Select(x => new { ResourceName = x.Label, ResourceType = x.Type }));

            return rep;
        }

        private XtraReport createSettingsReport(Project project)
        {
            var rep = new settingsReport();
            rep.Title = "Programmable Status Settings";
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;

            // Only settings marked Set are listed, each projected to name, trigger and on/off
            // delays.
            rep.BindReport(
                project.ProjectSettings.ProgrammableStatusSettings.Where(x => x.Set)
                    .Select(x => new {x.Name, x.Trigger, x.DelayOn, x.DelayOff}));

            return rep;
        }

        private XtraReport createFrontReport(SystemProject systemProject)
        {
            var rep = new frontReport();
            rep.Title = systemProject.Name;
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;

            return rep;
        }

        private XtraReport createFrontReport(Project project)
        {
            var rep = new frontReport();
            rep.Title = project.Name;
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;

            return rep;
        }

        private XtraReport createDeviceListReport(SystemProject systemProject)
        {
            var rep = new devicesListReport();
            rep.Title = "Devices";
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;

            // One row per project with its name and device name, in project order.
            rep.BindReport(systemProject.Projects.Select(x => new {Name = x.Name, DeviceName = x.DeviceInfo.Name}));

            return rep;
        }

        private XtraReport createInputsReport(Project project)
        {
            var rep = new signalsReport();
            rep.Title = "Inputs";
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;
            rep.ShowUsedInRules = true;

            // Inputs are InputSignal nodes gathered from every rule, skipping those flagged as
            // also being outputs. The Rules column joins with commas the names of every rule
            // holding any Signal with the same Mnemonic, so a mnemonic used in rules A and C shows
            // "A,C".
            rep.BindReport(project.Rules.SelectMany(x => x.Nodes).OfType<InputSignal>()
                .Where(x => x.IsAlsoOuputSignal == false)
                .Select(x => new
                {
                    Name = x.Name, 
                    Alias = x.Alias, 
                    Rules = string.Join(",", project.Rules.Where(y => y.Nodes.OfType<Signal>().Any(z => z.Mnemonic == x.Mnemonic)).Select(z => z.Name))
                }));


            return rep;
        }
        /// <summary>
        /// Output nodes are bound directly, with the used-in-rules column turned off.
        /// </summary>
        private XtraReport createOutputsReport(Project project)
        {
            var rep = new signalsReport();
            rep.Title = "Outputs";
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;
            rep.ShowUsedInRules = false;

            rep.BindReport(project.Rules.SelectMany(x => x.Nodes).OfType<OutputSignal>());

            return rep;
        }
        /// <summary>
        /// Reuses the diagram report layout for the system's device image, titled with the system
        /// name.
        /// </summary>
        private XtraReport createDevicesViewReport(SystemProject systemProject, Image diagramImage)
        {
            var rep      = new diagramReport();
            rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;
            rep.DiagramImage = diagramImage;
            rep.Title = systemProject.Name;

            return rep;
        }
        /// <summary>
        /// Draws the high-level diagram on a throwaway DiagramControl, exports it as PNG into a
        /// MemoryStream and decodes an Image from it. The stream is rewound before decoding and
        /// kept in _streams rather than disposed, because the Image still depends on it. The
        /// control is disposed as the method returns.
        /// </summary>
        private XtraReport createHighLevelReport(Project project)
        {
            var rep      = new highLevelReport();

            using (var diagramControl = new DiagramControl())
            {
                DrawHighLevelDiagram(diagramControl, project);

                Stream stream = new MemoryStream();
                _streams.Add(stream);

                diagramControl.ExportDiagram(stream, DiagramExportFormat.PNG);
                stream.Position = 0;
                Image image = Image.FromStream(stream);

                rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;
                rep.HighLevelImage = image;

                return rep;
            }
        }

        /// <summary>
        /// Renders one rule through a temporary RuleView and puts its image on a diagram report
        /// titled with the rule name; the view is disposed once the image has been taken.
        /// </summary>
        private XtraReport createRuleReport(Rule rule)
        {

            var rep = new diagramReport();

            using (var view = new RuleView() { Rule = rule })
            {
                rep.Title = rule.Name;
                rep.GeneratedBy = "Ekip Connect " + Application.ProductVersion;
                rep.DiagramImage = view.GetRuleImage();

                return rep;
            }
        }

        /// <summary>
        /// Draws the project's rules, each fed by the rules whose outputs it reads, as the report
        /// and the project's overview page show them.
        /// </summary>
        internal static void DrawHighLevelDiagram(DiagramControl diagramControl, Project project)
        {
            // Appearance and layout options are set before any items are added, so the layout
            // below uses them.
            initHighLevelDiagram(diagramControl);

            diagramControl.BeginUpdate();

            // Clearing first lets the same control be redrawn without keeping items from an
            // earlier call.
            diagramControl.Items.Clear();
            diagramControl.Items.AddRange(ProjectLevelDesigner.GetDiagramItems(project));

            // Layout runs on the newly added items inside the update block; FitToDrawing follows
            // EndUpdate so it fits the final positions.
            diagramControl.ApplySugiyamaLayout();

            diagramControl.EndUpdate();

            diagramControl.FitToDrawing();
        }

        /// <summary>
        /// Sets Letter paper and white shapes with silver 2-pixel borders. Sugiyama layout uses 30
        /// between columns and 50 between layers, with the first layer placed at the bottom and
        /// both axes centered. A zero fit margin lets the drawing fill the exported image.
        /// </summary>
        private static void initHighLevelDiagram(DiagramControl diagramControl)
        {
            // initialize DiagramControl
            diagramControl.OptionsView.PaperKind = PaperKind.Letter;

            diagramControl.Appearance.Shape.BackColor = Color.White;
            diagramControl.Appearance.Shape.BorderColor = Color.Silver;
            diagramControl.Appearance.Shape.BorderSize = 2;
            diagramControl.Appearance.Shape.ForeColor = Color.Black;

            diagramControl.OptionsSugiyamaLayout.ColumnSpacing = 30;
            diagramControl.OptionsSugiyamaLayout.LayerSpacing = 50;
            diagramControl.OptionsSugiyamaLayout.Direction = DevExpress.Diagram.Core.Layout.LayoutDirection.BottomToTop;
            diagramControl.OptionsSugiyamaLayout.ColumnsAlignment = DevExpress.Diagram.Core.Alignment.Center;
            diagramControl.OptionsSugiyamaLayout.LayersAlignment = DevExpress.Diagram.Core.Alignment.Center;

            diagramControl.OptionsView.FitToDrawingMargin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // Connectors of the Curved type are routed with this org-chart strategy.
            diagramControl.Controller.RegisterRoutingStrategy(ConnectorType.Curved, new OrgChartRoutingStrategy());
        }


        /// <summary>
        /// Suggests a file name from the last segment of the project folder, or from the project
        /// name when no folder is set; a folder ending in Plant1 gives Plant1-REPORT.pdf. The
        /// viewer's loaded PDF is written as is. Any exception from the dialog or the write is
        /// shown as an error message instead of propagating.
        /// </summary>
        private void save()
        {
            try
            {
                using (var dlg = new XtraSaveFileDialog())
                {
                    dlg.Filter = @"pdf Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
                    dlg.FileName = ViewModel.SystemProject.FolderPath != null
                        ? Path.GetFileName(ViewModel.SystemProject.FolderPath) + "-REPORT.pdf"
                        : ViewModel.SystemProject.Name + "-REPORT.pdf";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        pdfViewer1.SaveDocument(dlg.FileName);
                    }
                }
            }
            catch (Exception e)
            {
                MessageService.ShowError(e.Message);
            }
        }

        /// <summary>
        /// Prints the document already loaded in the viewer, not a fresh render.
        /// </summary>
        private void print()
        {
            pdfViewer1.Print();
        }

        /// <summary>
        /// The theme is applied through the root layout group that holds the viewer.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
        }

        /// <summary>
        /// Releases the section reports and the PNG streams together with the control. Null entries
        /// are skipped, and lists never built because no view model was set are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                if (_subReports != null)
                {
                    foreach (var i in _subReports)
                    {
                        i?.Dispose();
                    }
                }
                if (_streams != null)
                {
                    foreach (var s  in _streams)
                    {
                        s?.Dispose();
                    }
                }

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a layout control docked to fill the control holds the PDF viewer in one
        /// borderless, untitled item with no padding, so the viewer takes the whole area and zooms
        /// its pages to fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.pdfViewer1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1169, 139, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 600);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdfViewer1.Appearance.Options.UseFont = true;
            this.pdfViewer1.Location = new System.Drawing.Point(10, 10);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.NavigationPanePageVisibility = DevExpress.XtraPdfViewer.PdfNavigationPanePageVisibility.Default;
            this.pdfViewer1.NavigationPaneWidth = 350;
            this.pdfViewer1.Size = new System.Drawing.Size(880, 580);
            this.pdfViewer1.TabIndex = 16;
            this.pdfViewer1.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pdfViewer1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 580);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CustomLogicReport";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
