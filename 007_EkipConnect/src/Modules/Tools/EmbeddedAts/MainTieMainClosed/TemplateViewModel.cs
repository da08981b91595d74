/*
 * Presents the template-wide MainTieMainClosed settings over the Main1, Main2 and bus tie models.
 * ParallelTime is read from Main1 and written to all three models. Change notifications from all
 * three are relayed to the view under their own names. The initializers configure a track bar with
 * seven fixed time steps and a segmented control with four phase-order segments.
 */
using System;
using DevExpress.XtraEditors;
using EkipConnect.Attributes;
using EkipConnect.Models.EmbeddedAts.MainTieMainClosed;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainTieMainClosed
{
    public class TemplateViewModel : TemplateViewModelBase
    {
        private readonly Main1 _main1;
        private readonly Main2 _main2;
        private readonly BusTie _busTie;

        public TemplateViewModel(Template template) : base(template)
        {
            _main1 = template.Main1;
            _main2 = template.Main2;
            _busTie = template.BusTie;

            subscribeToModelChanges();
        }

        #region Редактируемые настройки
        [Display(
            Caption = "res:mtmctMain1SetPointBCaption", 
            CaptionPosition = "Top",
            Description = "res:mtmctMain1SetPointBDescription",
            GroupName = "setpointsGroup",
            ControlName = "trkSetPointB",
            ControlType = typeof(UxTrackBar),
            BindToProperty = "TopEditValue",
            ControlInitializer = "initializerSetPointB")]
        public double ParallelTime
        {
            get => _main1.ParallelTime;
            // The chained assignment keeps ParallelTime equal on all three models whenever it is
            // set through this property.
            set => _main1.ParallelTime = _main2.ParallelTime = _busTie.ParallelTime = value;
        }
        #endregion

        #region Обработчики событий
        private void subscribeToModelChanges()
        {
            // Each of the three models can raise ParallelTime, but the getter always reads Main1's
            // value.
            _main1.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
            _main2.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
            _busTie.PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };
        }
        #endregion

        #region Инициализаторы элементов редактирования
        protected Action<System.Windows.Forms.Control> initializerSetPointB()
        {
            return x =>
            {
                var control = x as UxTrackBar;
                // values and descr are parallel arrays of seven entries. The loop indexes descr
                // with the index from values, so both must keep the same length and order.
                double[] values = {0.3, 0.5, 0.8, 1, 3, 5, 10};
                string[] descr = { "300 ms", "500 ms", "800 ms", "1 s", "3 s", "5 s", "10 s" };
                for (var i = 0; i < values.Length; i++) control.Properties.TopThumbInfo.TrackBarItems.Add(new UxTrackBarItem(values[i], descr[i]));
                control.Properties.Minimum = 0;
                // With seven items the Maximum is 6, so positions run over item indices. Position
                // 0 is the 300 ms item and position 6 is the 10 s item.
                control.Properties.Maximum = control.Properties.TopThumbInfo.TrackBarItems.Count - 1;
                control.Properties.TopThumbInfo.Visible = true;
                control.Properties.MinTopInfo.Visible = true;
                control.Properties.MaxTopInfo.Visible = true;
                control.Properties.MinTopInfo.Text = "300 ms";
                control.Properties.MaxTopInfo.Text = "10 s";
            };
        }

        protected Action<System.Windows.Forms.Control> initializerSetPointC()
        {
            return x =>
            {
                // The control is expected to be a SegmentedControl. Clearing the collection first
                // keeps the four segments from being duplicated if the initializer runs again.
                var control = x as SegmentedControl;
                control.SegmentCollection.Clear();
                control.SegmentCollection.Add(new Segment { Text = "C-A-B"});
                control.SegmentCollection.Add(new Segment { Text = "C-B-A"});
                control.SegmentCollection.Add(new Segment { Text = "A-C-B"});
                control.SegmentCollection.Add(new Segment { Text = "B-C-A"});
            };
        }
        #endregion
    }
}
