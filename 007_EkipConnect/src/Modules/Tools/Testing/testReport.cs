/*
 * Fills a DevExpress printable report with the outcome of one Test. The caller constructs the
 * report, can set SessionName and Operator, and then calls BindReport. BindReport writes text into
 * labels and images into picture boxes. The private helpers turn device info, protections,
 * preconditions and the result type into multiline strings or an icon. The phasor image is
 * rendered through the two shared fields, which each bind empties and refills. InitializeComponent
 * builds the bands and controls and loads their layout from the resource file.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Testing
{
    public class testReport : XtraReport
    {
        /// <summary>
        /// One diagram object per report instance, reused on every bind; only its exported image
        /// reaches the report, never the diagram itself.
        /// </summary>
        private readonly PhasorDiagram _phasorDiagram = new PhasorDiagram();
        /// <summary>
        /// Shared with generatePhasorDiagram, which clears it first so signals from an earlier bind
        /// do not remain.
        /// </summary>
        private readonly SignalItemCollection _signalItemsCollection = new SignalItemCollection();

        public testReport()
        {
            // Must run before SessionName, Operator or BindReport are used, since they all write
            // into controls created here.
            InitializeComponent();
        }

        /// <summary>
        /// Has no backing field: reading returns whatever xrLabelSession currently shows.
        /// </summary>
        public string SessionName
        {
            get { return xrLabelSession.Text; }
            set { xrLabelSession.Text = value; }
        }

        public string Operator
        {
            get { return xrLabelOperator.Text; }
            set { xrLabelOperator.Text = value; }
        }

        /// <summary>
        /// Reads DeviceInfo, its ProtectionCollection, TestEnvironmentInfo, TestResultInfo and
        /// Signals without null checks, so a caller must supply all of them.
        /// </summary>
        public void BindReport(Test test)
        {
            // Uses the current culture's full month name and a 24-hour clock, with a literal " - "
            // between date and time.
            xrLabelTimestamp.Text = test.Timestamp.ToString("dd MMMM yyyy - HH:mm:ss");
            xrLogo.Image = ImageHelper.GetImageFromResources(@"Tools.Test.DRAVEVIO-logo.png");
            xrLabelName.Text = test.Name;

            // Synthèse infos test
            xrLabelTagNameValue.Text = test.DeviceInfo.TagName;
            xrLabelRelaySerialNumberValue.Text = test.DeviceInfo.RelaySerialNumber;
            xrLabelCircuitBreakerSerialNumberValue.Text = test.DeviceInfo.CircuitBreakerSerialNumber;
            // A slave id found in DeviceFamily.Dictionary is resolved to a name using the product
            // id. Otherwise the raw number is shown; for example, an unknown id 7 prints "7".
            xrLabelTripUnitTypeValue.Text = DeviceFamily.Dictionary.ContainsKey(test.DeviceInfo.TripUnitSlaveId)
                ? DeviceFamily.Dictionary[test.DeviceInfo.TripUnitSlaveId].GetName(test.DeviceInfo.TripUnitProductId)
                : test.DeviceInfo.TripUnitSlaveId.ToString();
            xrLabelDeviceSettingsValue.Text = getDeviceSettings(test.DeviceInfo);
            xrLabelProtectionSettingsValue.Text = getProtectionInfo(test.DeviceInfo.ProtectionCollection);
            xrLabelPreconditionsValue.Text = getPreconditions(test.Preconditions);
            xrLabelTestResultValue.Text = getResultType(test);
            // Caption and value are hidden together when Notes is null or empty. The text is still
            // assigned on the next line either way.
            xrLabelNotesCaption.Visible = xrLabelNotesValue.Visible = !string.IsNullOrEmpty(test.Notes) ? true : false;
            xrLabelNotesValue.Text = test.Notes;
            // Each footer label is a localized caption plus the value, or the localized
            // not-available text when the value is empty.
            xrLabelEkipConnectVersion.Text = $@"{SharedLocals.EkipConnectVersion}: " +
                                             (test.TestEnvironmentInfo.EkipConnectVersion.IsNullOrEmpty()
                                                 ? SharedLocals.NotAvailable
                                                 : test.TestEnvironmentInfo.EkipConnectVersion);
            xrLabelDeviceDescriptor.Text = $@"{SharedLocals.DeviceDescriptor}: " +
                                           (test.TestEnvironmentInfo.DeviceDescriptorName.IsNullOrEmpty()
                                               ? SharedLocals.NotAvailable
                                               : test.TestEnvironmentInfo.DeviceDescriptorName);
            // Diagramme de Fresnel
            xrPhasorDiagram.Image = generatePhasorDiagram(test);

            // Image résultat
            xrImgTestResult.Image = getTestResultImage(test);
        }

        /// <summary>
        /// Tripped gives the success icon unless a sequence test tripped outside its time window,
        /// which gives the warning icon. Timeout and PreconditionFailed also give the warning icon.
        /// Stopped, Failed and CommunicationError give the error icon. Any other value returns null
        /// and leaves the picture box empty.
        /// </summary>
        private Image getTestResultImage(Test test)
        {
            switch (test.TestResultInfo.TestResultType)
            {
                case TestResultType.Tripped:
                    {
                        // Only sequence tests are judged on trip time. A trip outside a sequence
                        // still gets the success icon here, while getResultType words it with
                        // TestCompletedTripOutOfRange.
                        if (test.InSequence && !test.TripTimeInRange)
                        {
                            return ImageHelper.GetImageFromResources(@"Tools.Test.Warning-24.png");
                        }
                        return ImageHelper.GetImageFromResources(@"Tools.Test.Success-24.png");
                    }
                case TestResultType.Timeout:
                    return ImageHelper.GetImageFromResources(@"Tools.Test.Warning-24.png");
                case TestResultType.Stopped:
                case TestResultType.Failed:
                case TestResultType.CommunicationError:
                    return ImageHelper.GetImageFromResources(@"Tools.Test.Error-24.png");
                case TestResultType.PreconditionFailed:
                    return ImageHelper.GetImageFromResources(@"Tools.Test.Warning-24.png");
                default: return null;
            }
        }

        /// <summary>
        /// Each present nominal value adds one line that ends in a newline. For example, current
        /// 630 and frequency 50 with no voltage yield "In = 630 A", then "fn = 50 Hz". With none
        /// present the result is an empty string.
        /// </summary>
        private string getDeviceSettings(TestedDeviceInfo info)
        {
            string deviceSettings = string.Empty;
            deviceSettings += info.HasNominalCurrent ? $"In = {info.NominalCurrent} A{Environment.NewLine}" : string.Empty;
            deviceSettings += info.HasNominalVoltage ? $"Un = {info.NominalVoltage} V{Environment.NewLine}" : string.Empty;
            deviceSettings += info.HasNominalFrequency ? $"fn = {info.NominalFrequency} Hz{Environment.NewLine}" : string.Empty;
            return deviceSettings;
        }

        /// <summary>
        /// Each protection becomes a block: a name line that is always present, then optional curve
        /// type, threshold, time and trip class lines. A blank line separates blocks. An empty
        /// collection gives an empty string.
        /// </summary>
        private string getProtectionInfo(ProtectionInfoCollection protectionCollection)
        {
            var result = string.Empty;
            foreach (var info in protectionCollection)
            {
                result += $"{SharedLocals.Protection} = {info.Name}{Environment.NewLine}"
                     + (info.CurveTypeDescription.IsNullOrEmpty() ? string.Empty : $"{SharedLocals.CurveType} = {info.CurveTypeDescription}{Environment.NewLine}")
                     + (info.Threshold.IsNullOrEmpty() ? string.Empty : $"{SharedLocals.Threshold} = {info.Threshold}{Environment.NewLine}")
                     + (info.Time.IsNullOrEmpty() ? string.Empty : $"{SharedLocals.Time} = {info.Time}{Environment.NewLine}")
                     + (info.TripClass.IsNullOrEmpty() ? string.Empty : $"{SharedLocals.TripClass} = {info.TripClass}{Environment.NewLine}") + Environment.NewLine;
            }
            return result;
        }

        /// <summary>
        /// For trip tests only whether the unit tripped matters, so Timeout, Failed and every other
        /// result give the without-trip text.
        /// </summary>
        internal static string getResultType(Test test)
        {
            // TripTest
            if (test.TestType == TestType.TripTest)
            {
                return test.TestResultInfo.TestResultType != TestResultType.Tripped
                    ? TestLocals.TestCompletedWithoutTrip
                    : TestLocals.TestCompletedWithTrip;
            }

            switch (test.TestResultInfo.TestResultType)
            {
                case TestResultType.Timeout:
                    // test.Timeout fills the first placeholder of the localized format.
                    return string.Format(TestLocals.TestResultTimeout, test.Timeout);
                case TestResultType.Tripped:
                    {
                        if (test.InSequence)
                        {
                            // The format arguments, in order, are the protection name, the
                            // measured trip time, then the minimum and maximum of the allowed
                            // window.
                            return !test.TripTimeInRange ?
                                string.Format(TestLocals.TestCompletedTripOutOfTime, test.TrippedProtectionName, test.TripTime, test.MinTripTime, test.MaxTripTime) :
                                string.Format(TestLocals.TestCompletedTripInRange, test.TrippedProtectionName, test.TripTime, test.MinTripTime, test.MaxTripTime);
                        }
                        return string.Format(TestLocals.TestCompletedTripOutOfRange, test.TrippedProtectionName, test.TripTime);
                    }
                case TestResultType.Stopped:
                    return TestLocals.TestStopped;
                case TestResultType.PreconditionFailed:
                    return TestLocals.PreconditionsNotSatisfied;
                case TestResultType.Failed:
                    // CommunicationError is not listed, so it falls to the default and yields
                    // empty text, though the icon method maps it to the error image.
                    return $"{SharedLocals.Error}: {test.TestResultInfo.Description}";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when IsNullOrEmpty reports true, which leaves the label blank. For example,
        /// three preconditions with the last two unverified give their two fail messages on
        /// separate lines.
        /// </summary>
        private string getPreconditions(TestPreconditionCollection preconditions)
        {
            if (preconditions.IsNullOrEmpty())
            {
                return null;
            }
            if (!preconditions.All(x => x.Verified))
            {
                return string.Join(Environment.NewLine, preconditions.Where(x => !x.Verified).Select(x => x.PreconditionFailMessage));
            }
            return TestLocals.AllPrecondSastisfied;
        }



        /// <summary>
        /// Wraps each test signal in a SignalItem, hands the refilled collection to the diagram,
        /// and exports the drawing as an image for the picture box.
        /// </summary>
        private Image generatePhasorDiagram(Test test)
        {
            _signalItemsCollection.Clear();
            foreach (var signal in test.Signals)
            {
                _signalItemsCollection.Add(new SignalItem(signal));
            }
            _phasorDiagram.Signals = _signalItemsCollection;

            return _phasorDiagram.ExportToImage();
        }



        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from a finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Désigner de composants

        /// <summary>
        /// Never assigned in the code shown, so the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Control text, position and size come from the resource file, keyed by each control's
        /// name. PaddingInfo's last argument of 254 dpi expresses padding in tenths of a
        /// millimetre. The BeginInit and EndInit calls bracket the whole setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(testReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTagNameValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTagNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelPreconditionsCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPreconditionsValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrImgTestResult = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelNotesValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNotesCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTestResultValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTestResultCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProtectionSettingsCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProtectionSettingsValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDeviceSettingsCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDeviceSettingsValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelTripUnitTypeCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTripUnitTypeValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelCircuitBreakerSerialNumberCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCircuitBreakerSerialNumberValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelDeviceCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelRelaySerialNumberValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSerialNumberCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPhasorDiagram = new DevExpress.XtraReports.UI.XRPictureBox();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLabelTimestamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelOperator = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblPageName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabelDeviceDescriptor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelEkipConnectVersion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSession = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabelTagNameValue,
            this.xrLabelTagNameCaption,
            this.xrLine7,
            this.xrLabelPreconditionsCaption,
            this.xrLabelPreconditionsValue,
            this.xrImgTestResult,
            this.xrLabelNotesValue,
            this.xrLabelNotesCaption,
            this.xrLabelTestResultValue,
            this.xrLabelTestResultCaption,
            this.xrLabelProtectionSettingsCaption,
            this.xrLabelProtectionSettingsValue,
            this.xrLine5,
            this.xrLabelDeviceSettingsCaption,
            this.xrLabelDeviceSettingsValue,
            this.xrLine4,
            this.xrLabelTripUnitTypeCaption,
            this.xrLabelTripUnitTypeValue,
            this.xrLine3,
            this.xrLabelCircuitBreakerSerialNumberCaption,
            this.xrLabelCircuitBreakerSerialNumberValue,
            this.xrLine2,
            this.xrLine1,
            this.xrLabelDeviceCaption,
            this.xrLabelRelaySerialNumberValue,
            this.xrLabelSerialNumberCaption,
            this.xrPhasorDiagram});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLabel4
            // 
            resources.ApplyResources(this.xrLabel4, "xrLabel4");
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel3
            // 
            resources.ApplyResources(this.xrLabel3, "xrLabel3");
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabelTagNameValue
            // 
            resources.ApplyResources(this.xrLabelTagNameValue, "xrLabelTagNameValue");
            this.xrLabelTagNameValue.Name = "xrLabelTagNameValue";
            this.xrLabelTagNameValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTagNameValue.StylePriority.UseFont = false;
            this.xrLabelTagNameValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelTagNameCaption
            // 
            resources.ApplyResources(this.xrLabelTagNameCaption, "xrLabelTagNameCaption");
            this.xrLabelTagNameCaption.Multiline = true;
            this.xrLabelTagNameCaption.Name = "xrLabelTagNameCaption";
            this.xrLabelTagNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTagNameCaption.StylePriority.UseFont = false;
            this.xrLabelTagNameCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLine7
            // 
            resources.ApplyResources(this.xrLine7, "xrLine7");
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine7.StylePriority.UseBorderColor = false;
            this.xrLine7.StylePriority.UseForeColor = false;
            this.xrLine7.StylePriority.UsePadding = false;
            // 
            // xrLabelPreconditionsCaption
            // 
            resources.ApplyResources(this.xrLabelPreconditionsCaption, "xrLabelPreconditionsCaption");
            this.xrLabelPreconditionsCaption.Multiline = true;
            this.xrLabelPreconditionsCaption.Name = "xrLabelPreconditionsCaption";
            this.xrLabelPreconditionsCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPreconditionsCaption.StylePriority.UseFont = false;
            this.xrLabelPreconditionsCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelPreconditionsValue
            // 
            resources.ApplyResources(this.xrLabelPreconditionsValue, "xrLabelPreconditionsValue");
            this.xrLabelPreconditionsValue.Multiline = true;
            this.xrLabelPreconditionsValue.Name = "xrLabelPreconditionsValue";
            this.xrLabelPreconditionsValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPreconditionsValue.StylePriority.UseFont = false;
            this.xrLabelPreconditionsValue.StylePriority.UseTextAlignment = false;
            // 
            // xrImgTestResult
            // 
            resources.ApplyResources(this.xrImgTestResult, "xrImgTestResult");
            this.xrImgTestResult.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrImgTestResult.Name = "xrImgTestResult";
            this.xrImgTestResult.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabelNotesValue
            // 
            resources.ApplyResources(this.xrLabelNotesValue, "xrLabelNotesValue");
            this.xrLabelNotesValue.Multiline = true;
            this.xrLabelNotesValue.Name = "xrLabelNotesValue";
            this.xrLabelNotesValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNotesValue.StylePriority.UseFont = false;
            this.xrLabelNotesValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelNotesCaption
            // 
            resources.ApplyResources(this.xrLabelNotesCaption, "xrLabelNotesCaption");
            this.xrLabelNotesCaption.Multiline = true;
            this.xrLabelNotesCaption.Name = "xrLabelNotesCaption";
            this.xrLabelNotesCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelNotesCaption.StylePriority.UseFont = false;
            this.xrLabelNotesCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelTestResultValue
            // 
            resources.ApplyResources(this.xrLabelTestResultValue, "xrLabelTestResultValue");
            this.xrLabelTestResultValue.Multiline = true;
            this.xrLabelTestResultValue.Name = "xrLabelTestResultValue";
            this.xrLabelTestResultValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTestResultValue.StylePriority.UseFont = false;
            this.xrLabelTestResultValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelTestResultCaption
            // 
            resources.ApplyResources(this.xrLabelTestResultCaption, "xrLabelTestResultCaption");
            this.xrLabelTestResultCaption.Name = "xrLabelTestResultCaption";
            this.xrLabelTestResultCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTestResultCaption.StylePriority.UseFont = false;
            this.xrLabelTestResultCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelProtectionSettingsCaption
            // 
            resources.ApplyResources(this.xrLabelProtectionSettingsCaption, "xrLabelProtectionSettingsCaption");
            this.xrLabelProtectionSettingsCaption.Multiline = true;
            this.xrLabelProtectionSettingsCaption.Name = "xrLabelProtectionSettingsCaption";
            this.xrLabelProtectionSettingsCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProtectionSettingsCaption.StylePriority.UseFont = false;
            this.xrLabelProtectionSettingsCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelProtectionSettingsValue
            // 
            resources.ApplyResources(this.xrLabelProtectionSettingsValue, "xrLabelProtectionSettingsValue");
            this.xrLabelProtectionSettingsValue.Multiline = true;
            this.xrLabelProtectionSettingsValue.Name = "xrLabelProtectionSettingsValue";
            this.xrLabelProtectionSettingsValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProtectionSettingsValue.StylePriority.UseFont = false;
            this.xrLabelProtectionSettingsValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLine5
            // 
            resources.ApplyResources(this.xrLine5, "xrLine5");
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine5.StylePriority.UseBorderColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            this.xrLine5.StylePriority.UsePadding = false;
            // 
            // xrLabelDeviceSettingsCaption
            // 
            resources.ApplyResources(this.xrLabelDeviceSettingsCaption, "xrLabelDeviceSettingsCaption");
            this.xrLabelDeviceSettingsCaption.Multiline = true;
            this.xrLabelDeviceSettingsCaption.Name = "xrLabelDeviceSettingsCaption";
            this.xrLabelDeviceSettingsCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDeviceSettingsCaption.StylePriority.UseFont = false;
            this.xrLabelDeviceSettingsCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelDeviceSettingsValue
            // 
            resources.ApplyResources(this.xrLabelDeviceSettingsValue, "xrLabelDeviceSettingsValue");
            this.xrLabelDeviceSettingsValue.Multiline = true;
            this.xrLabelDeviceSettingsValue.Name = "xrLabelDeviceSettingsValue";
            this.xrLabelDeviceSettingsValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDeviceSettingsValue.StylePriority.UseFont = false;
            this.xrLabelDeviceSettingsValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLine4
            // 
            resources.ApplyResources(this.xrLine4, "xrLine4");
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine4.StylePriority.UseBorderColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            this.xrLine4.StylePriority.UsePadding = false;
            // 
            // xrLabelTripUnitTypeCaption
            // 
            resources.ApplyResources(this.xrLabelTripUnitTypeCaption, "xrLabelTripUnitTypeCaption");
            this.xrLabelTripUnitTypeCaption.Multiline = true;
            this.xrLabelTripUnitTypeCaption.Name = "xrLabelTripUnitTypeCaption";
            this.xrLabelTripUnitTypeCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTripUnitTypeCaption.StylePriority.UseFont = false;
            this.xrLabelTripUnitTypeCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelTripUnitTypeValue
            // 
            resources.ApplyResources(this.xrLabelTripUnitTypeValue, "xrLabelTripUnitTypeValue");
            this.xrLabelTripUnitTypeValue.Name = "xrLabelTripUnitTypeValue";
            this.xrLabelTripUnitTypeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTripUnitTypeValue.StylePriority.UseFont = false;
            this.xrLabelTripUnitTypeValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLine3
            // 
            resources.ApplyResources(this.xrLine3, "xrLine3");
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine3.StylePriority.UseBorderColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            this.xrLine3.StylePriority.UsePadding = false;
            // 
            // xrLabelCircuitBreakerSerialNumberCaption
            // 
            resources.ApplyResources(this.xrLabelCircuitBreakerSerialNumberCaption, "xrLabelCircuitBreakerSerialNumberCaption");
            this.xrLabelCircuitBreakerSerialNumberCaption.Multiline = true;
            this.xrLabelCircuitBreakerSerialNumberCaption.Name = "xrLabelCircuitBreakerSerialNumberCaption";
            this.xrLabelCircuitBreakerSerialNumberCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCircuitBreakerSerialNumberCaption.StylePriority.UseFont = false;
            this.xrLabelCircuitBreakerSerialNumberCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelCircuitBreakerSerialNumberValue
            // 
            resources.ApplyResources(this.xrLabelCircuitBreakerSerialNumberValue, "xrLabelCircuitBreakerSerialNumberValue");
            this.xrLabelCircuitBreakerSerialNumberValue.Name = "xrLabelCircuitBreakerSerialNumberValue";
            this.xrLabelCircuitBreakerSerialNumberValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCircuitBreakerSerialNumberValue.StylePriority.UseFont = false;
            this.xrLabelCircuitBreakerSerialNumberValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLine2
            // 
            resources.ApplyResources(this.xrLine2, "xrLine2");
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine2.StylePriority.UseBorderColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.StylePriority.UsePadding = false;
            // 
            // xrLine1
            // 
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.StylePriority.UsePadding = false;
            // 
            // xrLabelDeviceCaption
            // 
            resources.ApplyResources(this.xrLabelDeviceCaption, "xrLabelDeviceCaption");
            this.xrLabelDeviceCaption.Name = "xrLabelDeviceCaption";
            this.xrLabelDeviceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDeviceCaption.StylePriority.UseFont = false;
            this.xrLabelDeviceCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelRelaySerialNumberValue
            // 
            resources.ApplyResources(this.xrLabelRelaySerialNumberValue, "xrLabelRelaySerialNumberValue");
            this.xrLabelRelaySerialNumberValue.Name = "xrLabelRelaySerialNumberValue";
            this.xrLabelRelaySerialNumberValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelRelaySerialNumberValue.StylePriority.UseFont = false;
            this.xrLabelRelaySerialNumberValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelSerialNumberCaption
            // 
            resources.ApplyResources(this.xrLabelSerialNumberCaption, "xrLabelSerialNumberCaption");
            this.xrLabelSerialNumberCaption.Multiline = true;
            this.xrLabelSerialNumberCaption.Name = "xrLabelSerialNumberCaption";
            this.xrLabelSerialNumberCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSerialNumberCaption.StylePriority.UseFont = false;
            this.xrLabelSerialNumberCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrPhasorDiagram
            // 
            resources.ApplyResources(this.xrPhasorDiagram, "xrPhasorDiagram");
            this.xrPhasorDiagram.Name = "xrPhasorDiagram";
            this.xrPhasorDiagram.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTimestamp,
            this.xrLabelOperator,
            this.xrLblPageName,
            this.xrLogo});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLabelTimestamp
            // 
            this.xrLabelTimestamp.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Right;
            this.xrLabelTimestamp.AutoWidth = true;
            resources.ApplyResources(this.xrLabelTimestamp, "xrLabelTimestamp");
            this.xrLabelTimestamp.Name = "xrLabelTimestamp";
            this.xrLabelTimestamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTimestamp.StylePriority.UseFont = false;
            this.xrLabelTimestamp.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelOperator
            // 
            this.xrLabelOperator.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Left;
            resources.ApplyResources(this.xrLabelOperator, "xrLabelOperator");
            this.xrLabelOperator.Multiline = true;
            this.xrLabelOperator.Name = "xrLabelOperator";
            this.xrLabelOperator.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelOperator.StylePriority.UseFont = false;
            this.xrLabelOperator.StylePriority.UseTextAlignment = false;
            // 
            // xrLblPageName
            // 
            resources.ApplyResources(this.xrLblPageName, "xrLblPageName");
            this.xrLblPageName.Name = "xrLblPageName";
            this.xrLblPageName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblPageName.StylePriority.UseFont = false;
            this.xrLblPageName.StylePriority.UseForeColor = false;
            this.xrLblPageName.StylePriority.UseTextAlignment = false;
            // 
            // xrLogo
            // 
            resources.ApplyResources(this.xrLogo, "xrLogo");
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDeviceDescriptor,
            this.xrLine6,
            this.xrLabelEkipConnectVersion,
            this.xrPageInfo1});
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLabelDeviceDescriptor
            // 
            resources.ApplyResources(this.xrLabelDeviceDescriptor, "xrLabelDeviceDescriptor");
            this.xrLabelDeviceDescriptor.Multiline = true;
            this.xrLabelDeviceDescriptor.Name = "xrLabelDeviceDescriptor";
            this.xrLabelDeviceDescriptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDeviceDescriptor.StylePriority.UseFont = false;
            this.xrLabelDeviceDescriptor.StylePriority.UseTextAlignment = false;
            // 
            // xrLine6
            // 
            resources.ApplyResources(this.xrLine6, "xrLine6");
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine6.StylePriority.UseBorderColor = false;
            this.xrLine6.StylePriority.UseForeColor = false;
            this.xrLine6.StylePriority.UsePadding = false;
            // 
            // xrLabelEkipConnectVersion
            // 
            resources.ApplyResources(this.xrLabelEkipConnectVersion, "xrLabelEkipConnectVersion");
            this.xrLabelEkipConnectVersion.Multiline = true;
            this.xrLabelEkipConnectVersion.Name = "xrLabelEkipConnectVersion";
            this.xrLabelEkipConnectVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelEkipConnectVersion.StylePriority.UseFont = false;
            this.xrLabelEkipConnectVersion.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelName,
            this.xrLabelSession});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabelName
            // 
            resources.ApplyResources(this.xrLabelName, "xrLabelName");
            this.xrLabelName.Multiline = true;
            this.xrLabelName.Name = "xrLabelName";
            this.xrLabelName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelName.StylePriority.UseFont = false;
            // 
            // xrLabelSession
            // 
            resources.ApplyResources(this.xrLabelSession, "xrLabelSession");
            this.xrLabelSession.Name = "xrLabelSession";
            this.xrLabelSession.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSession.StylePriority.UseFont = false;
            this.xrLabelSession.StylePriority.UseForeColor = false;
            this.xrLabelSession.StylePriority.UseTextAlignment = false;
            // 
            // testReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
            resources.ApplyResources(this, "$this");
            this.ExportOptions.Pdf.ConvertImagesToJpeg = false;
            this.ExportOptions.Xlsx.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFilePageByPage;
            this.ExportOptions.Xlsx.RawDataMode = true;
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Assigned only in InitializeComponent. BindReport writes into controls held by these four
        /// bands.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLblPageName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSession;
        private DevExpress.XtraReports.UI.XRPictureBox xrPhasorDiagram;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDeviceCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRelaySerialNumberValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSerialNumberCaption;
        private DevExpress.XtraReports.UI.XRPictureBox xrImgTestResult;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNotesValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNotesCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTestResultValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTestResultCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProtectionSettingsCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProtectionSettingsValue;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDeviceSettingsCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDeviceSettingsValue;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTripUnitTypeCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTripUnitTypeValue;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCircuitBreakerSerialNumberCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCircuitBreakerSerialNumberValue;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Backs the Operator property, as xrLabelSession backs SessionName.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelOperator;
        /// <summary>
        /// Not touched by the code here; its settings come from the resource file alone.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPreconditionsCaption;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPreconditionsValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTimestamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDeviceDescriptor;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEkipConnectVersion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTagNameValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTagNameCaption;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        /// <summary>
        /// These three labels receive no text from BindReport, so whatever they show is set by
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;

        #endregion

    }
}
