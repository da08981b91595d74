namespace EkipConnect.Modules
{
    partial class BeakForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.Animation.Transition dotTransition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager();
            this.SuspendLayout();
            // 
            // transitionManager1
            // 
            dotTransition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            dotTransition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            dotTransition1.LineWaitingIndicatorProperties.Caption = "";
            dotTransition1.LineWaitingIndicatorProperties.Description = "";
            dotTransition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            dotTransition1.RingWaitingIndicatorProperties.Caption = "";
            dotTransition1.RingWaitingIndicatorProperties.Description = "";
            pushTransition1.Parameters.EffectOptions = DevExpress.Utils.Animation.PushEffectOptions.FromTop;
            dotTransition1.TransitionType = pushTransition1;
            dotTransition1.WaitingIndicatorProperties.Caption = "";
            dotTransition1.WaitingIndicatorProperties.Description = "";
            this.transitionManager1.ShowWaitingIndicator = false;
            this.transitionManager1.Transitions.Add(dotTransition1);
            // 
            // BeakForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.Fuchsia;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 577);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BeakForm";
            this.Padding = new System.Windows.Forms.Padding(14, 4, 4, 4);
            this.Text = "BeakForm";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ResumeLayout(false);
        }
    }
}
