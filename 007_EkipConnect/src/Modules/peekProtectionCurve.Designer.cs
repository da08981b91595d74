namespace EkipConnect.Modules
{
    partial class peekProtectionCurve
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.protectionCurve1 = new ProtectionCurveControl();
            this.SuspendLayout();
            // 
            // protectionCurve1
            // 
            this.protectionCurve1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.protectionCurve1.Location = new System.Drawing.Point(0, 0);
            this.protectionCurve1.Name = "protectionCurve1";
            this.protectionCurve1.Size = new System.Drawing.Size(501, 370);
            this.protectionCurve1.TabIndex = 0;
            // 
            // peekProtectionCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.protectionCurve1);
            this.Name = "peekProtectionCurve";
            this.Size = new System.Drawing.Size(501, 370);
            this.ResumeLayout(false);

        }

        #endregion

        private ProtectionCurveControl protectionCurve1;
    }
}
