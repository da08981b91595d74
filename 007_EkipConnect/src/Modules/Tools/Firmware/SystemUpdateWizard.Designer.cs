namespace EkipConnect.Modules.Tools.Firmware
{
    partial class SystemUpdateWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.wizardControl1 = new WizardControl();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.PageIndex = 0;
            this.wizardControl1.Size = new System.Drawing.Size(950, 500);
            this.wizardControl1.TabIndex = 0;
            this.wizardControl1.Title = "Title";
            this.wizardControl1.CloseClick += new System.EventHandler(this.wizardControl1_CloseClick);
            // 
            // SystemUpdateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "SystemUpdateWizard";
            this.Size = new System.Drawing.Size(950, 500);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
