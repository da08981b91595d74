namespace EkipConnect.Modules
{
	partial class BarVoltageView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarVoltageView));
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Appearance.Control.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl1.Appearance.Control.Font")));
			this.layoutControl1.Appearance.Control.Options.UseFont = true;
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(572, 315, 603, 350);
			// 
			// BarVoltageView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BarChartUnit = "V";
			this.BarChartWidthPercent = 66.6D;
			this.Name = "BarVoltageView";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
