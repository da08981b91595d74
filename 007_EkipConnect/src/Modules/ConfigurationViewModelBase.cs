/*
 * Wraps a Device as a configuration view model: the constructor hooks the device's Configuration
 * and Information change events, then lets the derived class build GroupCollection. Model
 * PropertyChanged events are re-raised as this object's own, and validity changes as
 * FieldValidityChanged, so views bind to the view model rather than to the device. Apply writes
 * the out-of-sync configuration values and then, like Refresh, broadcasts a PollMessage;
 * ConfigurePoll is what re-reads the device values. The protected factories return delegates that
 * set up a given control or layout group when they are applied later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using EkipConnect.Attributes;
using EkipConnect.DataAnnotation;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Information;
using EkipConnect.Services.Notification;
using DevExpress.Mvvm;

namespace EkipConnect.Modules
{
    public abstract class ConfigurationViewModelBase : DeviceViewModel, IPollable
    {
        public ConfigurationGroupCollection GroupCollection { get; protected set; } = new ConfigurationGroupCollection();

        protected ConfigurationViewModelBase(Device device)
            : base(device)
        {
            // Subscribing comes first and dereferences Configuration and Information directly, so
            // the device and both of these objects must be non-null here, unlike the null-tolerant
            // accessors below.
            subscribeToModelChanges();
            initGroupCollection();
        }

        /// <summary>
        /// Called from the base constructor, so an override runs after the derived class's field
        /// initializers but before its constructor body.
        /// </summary>
        protected abstract void initGroupCollection();

        /// <summary>
        /// Nombre que será mostrado sobre el PanelControl.-
        /// </summary>
        public string DeviceDescription { get { return _device.Name; } }

        /// <summary>
        /// Proveedor de metadatos (INotifyPropertyChanged, IDataErrorInfo).-
        /// </summary>
        public IMetadataProvider Metadata { get; protected set; }
        /// <summary>
        /// Null when no device is set.
        /// </summary>
        private BaseConfiguration _configuration { get { return _device == null ? null : _device.Configuration; } }
        private BaseInformation _information { get { return _device == null ? null : _device.Information; } }

        public IInformationService InformationService { get; set; }

        /// <summary>
        /// Se subscribe a los eventos PropertyChanged e PropertyValidity changed del modelo.-
        /// </summary>
        private void subscribeToModelChanges()
        {
            _device.Configuration.PropertyChanged += model_PropertyChanged;
            _device.Information.PropertyChanged += model_PropertyChanged;
            _device.Configuration.MemberValidityChanged += model_FieldValidityChanged;
        }


        public void Apply()
        {
            // Only properties flagged out of sync are written, and nested objects are skipped.
            var writeOptions = new WriteOptions { WriteOutOfSyncOnly = true, WriteNestedObjects = false };

            // The success notice appears only when WriteProperties reports true; nothing is shown
            // here for a failed write.
            if (_device.Configuration.WriteProperties(writeOptions))
                NotificationService.ShowNotification(SharedLocals.ProgramSuccess, NotificationType.Success);

            // Refresh runs whether or not the write succeeded, so a re-read is requested either
            // way.
            Refresh();
        }

        public void Refresh()
        {
            // Broadcasts on the DevExpress MVVM default messenger; whatever registered for
            // PollMessage does the polling, and this method reads nothing from the device.
            Messenger.Default.Send(new PollMessage());
        }

        /// <summary>
        /// Does nothing unless overridden.
        /// </summary>
        public virtual void RestoreDefault()
        {
        }

        public void ShowInfo(InfoOptions infoOptions)
        {
            // Without an InformationService the request is dropped silently.
            if (InformationService == null) return;

            InformationService.ShowInfo(infoOptions);
        }

        /// <summary>
        /// Handler de aviso de cambio de una propiedad del modelo.
        /// </summary>
        private void model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change of either input also raises NominalPower, so bindings on that value re-read
            // it; a new NominalCurrent raises NominalPower first, then NominalCurrent.
            if (e.PropertyName == "NominalCurrent" || e.PropertyName == "NominalVoltage")
                OnPropertyChanged("NominalPower");
            // Configuration and Information share this handler, so a property name present in both
            // surfaces as a single name on the view model.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Handler sobre el cambio de estado de validez de una propiedad.
        /// </summary>
        private void model_FieldValidityChanged(object sender, ValidityChangedEventArgs e)
        {
            // Re-raised with the view model as sender; the event args pass through unchanged.
            FieldValidityChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Se dispara cuando cambia el estado de validez de una propiedad del modelo.
        /// </summary>
        public event EventHandler<ValidityChangedEventArgs> FieldValidityChanged;

        /// <summary>
        /// Each initializer factory returns a delegate applied later to a control, which must be of
        /// the cast type: the as-cast gives null for any other type and the member access then
        /// throws NullReferenceException.
        /// </summary>
        protected Action<Control> readonlyInitializer()
        {
            return new Action<Control>(x =>
                {
                    (x as ReadOnlyTextEdit).Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                });
        }

        /// <summary>
        /// Item order defines the gallery indexes: bottom-to-top is item 0 and top-to-bottom item
        /// 1.
        /// </summary>
        protected Action<Control> powerDirectionInitializer()
        {
            return new Action<Control>(x =>
            {
                (x as ImageGallery).MinimumSize = new Size(0, 150);
                (x as ImageGallery).ImageSize = new Size(128, 128);
                var gallery = x as ImageGallery;
                // Galery items Bottom2Top, Top2Bottom
                (x as ImageGallery).Items.Add(new GalleryItem { Caption = SharedLocals.ConfigBottomToTop, Image = EkipConnect.Helpers.ImageHelper.FromByteArray(SharedLocals.Bottom2Top) });
                gallery.Items.Add(new GalleryItem { Caption = SharedLocals.ConfigTopToBottom, Image = EkipConnect.Helpers.ImageHelper.FromByteArray(SharedLocals.Top2Bottom) });
            });
        }

        /// <summary>
        /// 1-2-3 is item 0 and 3-2-1 is item 1.
        /// </summary>
        protected Action<Control> phaseRotationEmax2Initializer()
        {
            return new Action<Control>(x =>
            {
                (x as ImageGallery).MinimumSize = new Size(0, 150);
                (x as ImageGallery).ImageSize = new Size(128, 128);
                var gallery = x as ImageGallery;

                (x as ImageGallery).Items.Add(new GalleryItem { Caption = "1-2-3", Image = ImageHelper.GetImageFromResources("Configuration.PhaseRotationCycle123.png") });
                gallery.Items.Add(new GalleryItem { Caption = "3-2-1", Image = ImageHelper.GetImageFromResources("Configuration.PhaseRotationCycle321.png") });

            });
        }

        /// <summary>
        /// Three items: A-B-C at 0, A-C-B at 1 and the disabled choice at 2.
        /// </summary>
        protected Action<Control> phaseRotationTruOneInitializer()
        {
            return new Action<Control>(x =>
            {
                (x as ImageGallery).MinimumSize = new Size(0, 150);
                (x as ImageGallery).ImageSize = new Size(128, 128);
                var gallery = x as ImageGallery;

                (x as ImageGallery).Items.Add(new GalleryItem { Caption = "A-B-C", Image = ImageHelper.GetImageFromResources("Configuration.PhaseRotationCycleABC.png") });
                gallery.Items.Add(new GalleryItem { Caption = "A-C-B", Image = ImageHelper.GetImageFromResources("Configuration.PhaseRotationCycleACB.png") });
                gallery.Items.Add(new GalleryItem { Caption = SharedLocals.ConfigDisabled, Image = ImageHelper.GetImageFromResources("Configuration.PhaseRotationCycleDisabled.png") });
            });
        }

        protected Action<Control> controlInitializer(string propertyName, string bindingName)
        {
            // The configuration is captured when the delegate is created, not when it runs;
            // visibilityManager by contrast reads _configuration at the moment it is applied.
            object model = _configuration;
            return new Action<Control>(x =>
            {
                ControlInitializer.Init(x, model, propertyName, bindingName);
            });
        }

        protected Action<Control> dateSyncInitializer()
        {
            return new Action<Control>(x =>
            {
                var dateEdit = x as DateEditSync;
                dateEdit.Properties.Appearance.Font = new Font("Arial", 24);
                dateEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                // The on image is the clock icon tinted with the current theme colour; the off
                // image is the same icon untinted.
                dateEdit.SyncToComputerImageOn = ImageColorizer.GetColoredImage(EkipConnect.Helpers.ImageHelper.GetImageFromResources("Configuration.Time-48.png"), ThemeManager.Theme.Color);
                dateEdit.SyncToComputerImageOff = ImageHelper.GetImageFromResources("Configuration.Time-48.png");
            });
        }

        protected Action<LayoutGroup> visibilityManager(string memberName, string bindingName)
        {
            return new Action<LayoutGroup>(x =>
                {
                    VisibilityManager.ManageMemberVisibility(x, _configuration, memberName, bindingName);
                });
        }

        public void ConfigurePoll()
        {
            // Polls every configuration property, but from Information only NominalCurrent.
            _device.Configuration.PollProperties(null);
            _device.Information.PollProperty("NominalCurrent", null);
        }
    }
}
