/*
 * Base view model for device information screens. It holds captions, seven info collections,
 * segmented options and an options view, which subclasses fill in. The constructor first runs the
 * subclass's initProperties and then subscribes to the device's poll completion. After each
 * completed poll, updateProperties runs and InformationChanged is raised, so listeners read
 * refreshed data. ShowDescriptorsList separately opens a flyout that lists every known device
 * descriptor.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Parsing;
using System;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Общий базовый класс модели для представления информации об устройствах
    /// </summary>
    public abstract class InformationViewModelBase : DeviceViewModel
    {
        #region Protected fields

        /// <summary>
        /// The public properties below return whatever objects these fields hold, so views see the
        /// collections that subclasses fill.
        /// </summary>
        protected InfoCollection _nominalInfoTop = new InfoCollection();
        protected InfoCollection _nominalInfoMid = new InfoCollection();
        protected InfoCollection _nominalInfoBottom = new InfoCollection();
        protected InfoCollection _statusInfoMidLeft = new InfoCollection();
        protected InfoCollection _statusInfoMidRight = new InfoCollection();
        protected InfoCollection _statusInfoBottomLeft = new InfoCollection();
        protected InfoCollection _statusInfoBottomRight = new InfoCollection();

        protected SegmentedViewModel _segmentedViewModel = new SegmentedViewModel();

        protected InformationOptionsView _optionsView = new InformationOptionsView();

        #endregion

        #region Custructor

        protected InformationViewModelBase(Device device) :
            base(device)
        {
            // This call runs before the derived constructor body. Subclass implementations can
            // rely on their field initializers but not on state set in their own constructors.
            this.initProperties();
            // Subscribing after initialization means no poll can trigger updateProperties before
            // initProperties has finished.
            this._device.PollCompleted += device_PollCompleted;
        }

        #endregion

        #region Protected methods

        protected abstract void initProperties();
        protected abstract void updateProperties();
        protected void riseInformationChanged()
        {
            // With no subscribers the event field is null, and nothing is raised.
            if (this.InformationChanged != null)
                this.InformationChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Public properties
        public string NominalDataCaption { get; protected set; }
        public string NominalDataTopCaption { get; protected set; }
        public string NominalDataMidCaption { get; protected set; }
        public string NominalDataBottomCaption { get; protected set; }
        public string StatusCaption { get; protected set; }

        public InfoCollection NominalInfoTop { get { return _nominalInfoTop; } }
        public InfoCollection NominalInfoMid { get { return _nominalInfoMid; } }
        public InfoCollection NominalInfoBottom { get { return _nominalInfoBottom; } }
        public InfoCollection StatusInfoMidLeft { get { return this._statusInfoMidLeft; } }
        public InfoCollection StatusInfoMidRight { get { return this._statusInfoMidRight; } }
        public InfoCollection StatusInfoBottomLeft { get { return this._statusInfoBottomLeft; } }
        public InfoCollection StatusInfoBottomRight { get { return this._statusInfoBottomRight; } }
        /// <summary>
        /// Recomputed on every read from the device's current SlaveId.
        /// </summary>
        public string DeviceDescriptorFileName { get { return DeviceDescriptorManager.GetValidFileName(_device.SlaveId); } }

        public SegmentedViewModel SegmentedOptions { get { return this._segmentedViewModel; } }
        public InformationOptionsView OptionsView { get { return this._optionsView; } }
        #endregion

        #region Events

        public event EventHandler InformationChanged;

        #endregion

        #region Event handlers

        /// <summary>
        /// The order matters: properties are updated first, so InformationChanged listeners see the
        /// new values.
        /// </summary>
        private void device_PollCompleted(object sender, PollCompletedEventArgs e)
        {
            this.updateProperties();
            this.riseInformationChanged();
        }
        #endregion

        #region Public methods

        public void ShowDescriptorsList()
        {
            // Descriptors are sorted by ascending SlaveId and copied to an array before the dialog
            // model is built.
            var infos = DeviceDescriptorManager.GetAllInfo().OrderBy(x => x.SlaveId).ToArray();
            DescriptorsViewModel model = new DescriptorsViewModel(infos);
            DialogService.ShowFlyoutDialog(
                DialogType.DescriptorsListDialog,
                model,
                SharedLocals.DeviceDescriptors,
                new[]
                {
                    new FlyoutCommand
                    {
                        // The flyout offers only this command, tagged with DialogResult.OK.
                        Result = DialogResult.OK,
                        Text = SharedLocals.OK
                    },
                },
                null,
                false);
        }

        #endregion
    }
}
