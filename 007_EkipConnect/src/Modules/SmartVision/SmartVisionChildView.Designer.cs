using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    public class SmartVisionChildView : ThemedControl
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SmartVisionChildView()
          :
          base()
        {
            this.InitializeComponent();
            initHandlers();
        }

        /// <summary>
        /// Views container
        /// </summary>
        public ModuleBase Container { get; protected set; }

        /// <summary>
        /// Name for dockPanel
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Is Loaded
        /// </summary>
        public bool IsLoaded { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialize event handlers
        /// </summary>
        private void initHandlers()
        {
            this.ParentChanged += (s, e) => 
            {
                if (this.Parent == null)
                {
                    IsLoaded = false;
                    Unload?.Invoke(this, EventArgs.Empty);
                }

                if (this.Parent != null)
                {
                    IsLoaded = true;
                    Load?.Invoke(this, EventArgs.Empty);
                }
            };
        }

        #region View Events

        public event EventHandler Load;
        public event EventHandler Unload;

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the components container when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #endregion

        #region Region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        private System.ComponentModel.IContainer components;
        #endregion
    }
}
