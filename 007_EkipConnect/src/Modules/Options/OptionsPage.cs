/*
 * Base class for options pages: a themed control whose LoadOptions and SaveOptions do nothing
 * here, so any loading or saving comes from a page that overrides them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules.Options
{
    public class OptionsPage : ThemedControl
    {
        private System.ComponentModel.IContainer components;

        public OptionsPage()
        {
            InitializeComponent();
        }

        public virtual void LoadOptions()
        {

        }

        public virtual void SaveOptions()
        {

        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, before the base control
        /// cleans up.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
