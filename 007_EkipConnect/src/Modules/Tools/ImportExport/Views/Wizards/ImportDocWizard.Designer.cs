using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.ImportExport.Views.Wizards
{
    partial class ImportDocWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                _sourceSelectionPage.Dispose();
                _filterPage.Dispose();
                _completionPage.Dispose();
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
            this.wizardControl1.CloseEnabled = true;
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.PageIndex = -1;
            this.wizardControl1.Size = new System.Drawing.Size(900, 429);
            this.wizardControl1.TabIndex = 0;
            this.wizardControl1.Title = SharedLocals.ImportDocFile;
            this.wizardControl1.CloseClick += new System.EventHandler(this.wizardControl1_CloseClick);
            // 
            // ImportDocWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "ImportDocWizard";
            this.Size = new System.Drawing.Size(900, 429);
            this.ResumeLayout(false);
        }

        private WizardControl wizardControl1;
    }
}
