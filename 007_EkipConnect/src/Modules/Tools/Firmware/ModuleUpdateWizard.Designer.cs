
namespace EkipConnect.Modules.Tools.Firmware
{
    partial class ModuleUpdateWizard
    {
        private System.ComponentModel.IContainer components = null;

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
            this.wizardControl1 = new WizardControl();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.PageIndex = 0;
            this.wizardControl1.Size = new System.Drawing.Size(950, 350);
            this.wizardControl1.TabIndex = 0;
            this.wizardControl1.Title = "Title";
            this.wizardControl1.CloseClick += new System.EventHandler(this.wizardControl1_CloseClick);
            // 
            // ModuleUpdateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "ModuleUpdateWizard";
            this.Size = new System.Drawing.Size(950, 350);
            this.ResumeLayout(false);
        }

        private WizardControl wizardControl1;
    }
}
