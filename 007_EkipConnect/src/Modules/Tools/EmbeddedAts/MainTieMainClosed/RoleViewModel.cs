/*
 * Provides set-point view models for the three MainTieMainClosed roles: Main1, Main2 and the bus
 * tie. Each one wraps its model and exposes one setting. A Display attribute on that setting names
 * the track bar, its bound property and an initializer method. Each view model relays every model
 * change under the same property name. The Main view models allow 0 to 60 seconds. The bus tie
 * setting allows 2 to 10 seconds and writes both of its close times at once.
 */
using System;
using System.ComponentModel;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Models.EmbeddedAts.MainTieMainClosed;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainTieMainClosed
{
    public class Main1SetPointsViewModel : RoleSetPointsViewModelBase, INotifyPropertyChanged
    {
        private readonly Main1 _main1;

        public Main1SetPointsViewModel(Main1 main1)
            : base(main1)
        {
            _main1 = main1;
            subscribeToModelChanges();
        }

        #region Редактируемые настройки

        /// <summary>
        /// ControlInitializer refers by name to initializerSetPointA below, so the two names have
        /// to be kept in step when renaming. The control's TopEditValue is bound to this property.
        /// </summary>
        [Display(
            Caption = "res:mtmctMain1SetPointACaption", 
            CaptionPosition = "Top",
            Description = "res:mtmctMain1SetPointADescription",
            GroupName = "setpointsGroup",
            ControlName = "trkSetPointA",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "initializerSetPointA")]
        public double OpenTimeAfterVoltageDrop
        {
            get => _main1.OpenTimeAfterVoltageDrop;
            set => _main1.OpenTimeAfterVoltageDrop = value;
        }
        #endregion

        #region Обработчики событий
        private void subscribeToModelChanges()
        {
            // The names are relayed unchanged because the property here has the same name as the
            // model property, OpenTimeAfterVoltageDrop.
            _main1.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
        }
        #endregion

        #region Инициализаторы элементов редактирования
        /// <summary>
        /// Returns a delegate that configures a control passed in later. The control is expected to
        /// be a UxTrackBar.
        /// </summary>
        protected Action<System.Windows.Forms.Control> initializerSetPointA()
        {
            return x =>
            {
                var control = x as UxTrackBar;
                // The range runs from 0 to 60 with labels at both ends. The thumb shows its value
                // with an " s" suffix, so a value of 12 appears as "12 s".
                control.Properties.Minimum = 0;
                control.Properties.Maximum = 60;
                control.Properties.TopThumbInfo.Visible = true;
                control.Properties.MinTopInfo.Visible = true;
                control.Properties.MaxTopInfo.Visible = true;
                control.Properties.TopThumbInfo.FormatString = "{0} s";
                control.Properties.MinTopInfo.Text = "0 s";
                control.Properties.MaxTopInfo.Text = "60 s";
            };
        }
        #endregion
    }

    /// <summary>
    /// Mirrors Main1SetPointsViewModel with Main2's model and its own resource keys.
    /// </summary>
    public class Main2SetPointsViewModel : RoleSetPointsViewModelBase
    {
        private readonly Main2 _main2;

        public Main2SetPointsViewModel(Main2 main2)
            : base(main2)
        {
            _main2 = main2;
            subscribeToModelChanges();
        }

        #region Редактируемые настройки

        [Display(
            Caption = "res:mtmctMain2SetPointACaption", 
            CaptionPosition = "Top",
            Description = "res:mtmctMain2SetPointADescription",
            GroupName = "setpointsGroup",
            ControlName = "trkSetPointA",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "initializerSetPointA")]
        public double OpenTimeAfterVoltageDrop
        {
            get => _main2.OpenTimeAfterVoltageDrop;
            set => _main2.OpenTimeAfterVoltageDrop = value;
        }
        #endregion

        #region Обработчики событий
        private void subscribeToModelChanges()
        {
            _main2.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
        }
        #endregion

        #region Инициализаторы элементов редактирования
        /// <summary>
        /// Same 0 to 60 second track bar setup as the Main1 initializer.
        /// </summary>
        protected Action<System.Windows.Forms.Control> initializerSetPointA()
        {
            return x =>
            {
                var control = x as UxTrackBar;
                control.Properties.Minimum = 0;
                control.Properties.Maximum = 60;
                control.Properties.TopThumbInfo.Visible = true;
                control.Properties.MinTopInfo.Visible = true;
                control.Properties.MaxTopInfo.Visible = true;
                control.Properties.TopThumbInfo.FormatString = "{0} s";
                control.Properties.MinTopInfo.Text = "0 s";
                control.Properties.MaxTopInfo.Text = "60 s";
            };
        }
        #endregion
    }

    public class BusTieSetPointsViewModel : RoleSetPointsViewModelBase
    {
        private readonly BusTie _busTie;

        public BusTieSetPointsViewModel(BusTie busTie)
            : base(busTie)
        {
            _busTie = busTie;
            subscribeToModelChanges();
        }

        #region Редактируемые настройки

        /// <summary>
        /// Only TimeBeforeBusTieClose1 is exposed. Its initializer allows 2 to 10 seconds instead
        /// of 0 to 60.
        /// </summary>
        [Display(
            Caption = "res:mtmctBusTieSetPointA1Caption", 
            CaptionPosition = "Top",
            Description = "res:mtmctBusTieSetPointA1Description",
            GroupName = "setpointsGroup",
            ControlName = "trkSetPointA1",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "initializerSetPointA")]
        public double TimeBeforeBusTieClose1
        {
            get => _busTie.TimeBeforeBusTieClose1;
            // Setting the value writes it to both close times, so setting 5 makes
            // TimeBeforeBusTieClose1 and TimeBeforeBusTieClose2 both equal 5. The getter reads
            // only the first one.
            set => _busTie.TimeBeforeBusTieClose1 = _busTie.TimeBeforeBusTieClose2 = value;
        }
        #endregion

        #region Обработчики событий
        private void subscribeToModelChanges()
        {
            _busTie.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
        }
        #endregion

        #region Инициализаторы элементов редактирования
        protected Action<System.Windows.Forms.Control> initializerSetPointA()
        {
            return x =>
            {
                var control = x as UxTrackBar;
                // The range is 2 to 10 seconds, and the end labels repeat these limits.
                control.Properties.Minimum = 2;
                control.Properties.Maximum = 10;
                control.Properties.TopThumbInfo.Visible = true;
                control.Properties.MinTopInfo.Visible = true;
                control.Properties.MaxTopInfo.Visible = true;
                control.Properties.TopThumbInfo.FormatString = "{0} s";
                control.Properties.MinTopInfo.Text = "2 s";
                control.Properties.MaxTopInfo.Text = "10 s";
            };
        }
        #endregion
    }
}
