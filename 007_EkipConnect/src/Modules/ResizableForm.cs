/*
 * Base form that rescales fonts, dimensions and images through three virtual hooks that do nothing
 * here and are overridden by subclasses. ResizeControl calls them in that order once the window
 * handle exists, and again on any paint where ScreenHelper.ScreenSize differs from the last size
 * seen.
 */
using EkipConnect.Helpers;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace EkipConnect.Modules
{
    public class ResizableForm : XtraForm
    {
        /// <summary>
        /// Starts as an empty Size, so unless ScreenHelper.ScreenSize is also empty the first paint
        /// runs the hooks again after OnHandleCreated did.
        /// </summary>
        protected Size _screenSize;
        private IContainer components;

        public ResizableForm()
        {
            InitializeComponent();
        }

        protected void ResizeControl()
        {
            ResizeFonts();
            ResizeDimensions();
            ResizeImages();
        }

        protected virtual void ResizeFonts()
        {
        }

        protected virtual void ResizeDimensions()
        {
        }

        protected virtual void ResizeImages()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ResizeControl();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Checking before base.OnPaint lets the hooks change layout before this paint is
            // drawn.
            if (_screenSize != ScreenHelper.ScreenSize)
            {
                _screenSize = ScreenHelper.ScreenSize;
                ResizeControl();
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ResizableForm";
        }
    }
}
