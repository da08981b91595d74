/*
 * Makes a DevExpress flyout panel hide itself a set time after it is shown. Showing the panel with
 * TimeoutEnabled set starts a System.Timers.Timer (3000 ms unless Timeout changes it). The timer
 * raises Elapsed on a thread-pool thread, so the hide is passed to the UI thread. Hiding the panel
 * by any route stops the timer, so each later show starts a new countdown.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using EkipConnect.Properties;

namespace EkipConnect.Modules
{
    public class TimedFlyoutPanel : FlyoutPanel
    {
        private System.Timers.Timer _timer;

        public TimedFlyoutPanel()
        {
            InitializeComponent();
            _timer = new System.Timers.Timer(3000);
            _timer.Elapsed += _timer_Elapsed;
            
            this.Shown += TimedFlyoutPanel_Shown;
            this.Hidden += TimedFlyoutPanel_Hidden;
        }

        /// <summary>
        /// Timeout is in milliseconds and must be greater than zero, or the timer throws. Changing
        /// it while the timer runs restarts the count.
        /// </summary>
        public double Timeout
        {
            get => _timer.Interval;
            set => _timer.Interval = value;  
        }
        /// <summary>
        /// This is read only when the panel is shown, so clearing it while the panel is visible
        /// does not stop a running countdown.
        /// </summary>
        public bool TimeoutEnabled { get; set; }

        private void hidePopup()
        {
            // If this runs off the UI thread, it queues itself on the control's thread and
            // returns. The second pass finds InvokeRequired false and calls the DevExpress
            // HidePopup.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(hidePopup));
                return;
            }
            HidePopup();

        }
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            hidePopup();
            
        }

        private void TimedFlyoutPanel_Hidden(object sender, FlyoutPanelEventArgs e)
        {
            _timer.Enabled = false;
        }

        private void TimedFlyoutPanel_Shown(object sender, FlyoutPanelEventArgs e)
        {
            if (TimeoutEnabled)
            {
                _timer.Enabled = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The Elapsed handler is detached before the timer is disposed.
            if (disposing && (_timer != null))
            {
                _timer.Elapsed -= _timer_Elapsed;
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // TimedFlyoutPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }
        
        private System.ComponentModel.IContainer components;
        
    }
}
