/*
 * A themed base control for child views that reports visibility changes through its Shown and
 * Hidden events and builds DevExpress flyout dialogs for subclasses. Setting Loaded to a new value
 * raises Shown when it becomes true and Hidden when it becomes false, while assigning the current
 * value raises nothing. newFlyoutDialog places a caller-supplied control in a message-box style
 * flyout with OK and Cancel commands, coloured from the current theme and owned by the main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ProjectChildView : ThemedControl
    {
        /// <summary>
        /// Backing value for Loaded; it starts false, so a first assignment of false raises no
        /// Hidden event.
        /// </summary>
        private bool _loaded;
        private IContainer components;

        public ProjectChildView()
        {
            InitializeComponent();
        }

        public bool Loaded
        {
            get => _loaded;
            set
            {
                // Only real transitions notify subscribers, so repeated assignments of the same
                // value are ignored.
                if (_loaded != value)
                {
                    _loaded = value;
                    onLoadedChanged();
                }
            }
        }

        /// <summary>
        /// Exactly one event fires per call, chosen by the already-updated _loaded value.
        /// </summary>
        private void onLoadedChanged()
        {
            if (_loaded)
            {
                Shown?.Invoke(this, EventArgs.Empty);
            }

            if (!_loaded)
            {
                Hidden?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The returned dialog is not shown here; its OK and Cancel commands map to DialogResult.OK
        /// and DialogResult.Cancel.
        /// </summary>
        protected FlyoutDialog newFlyoutDialog(string caption, Control ctrl)
        {
            FlyoutAction action = new FlyoutAction()
            {
                Caption = caption,
            };

            action.Commands.Add(new FlyoutCommand()
            {
                Text = "OK",
                Result = DialogResult.OK,
            });

            action.Commands.Add(new FlyoutCommand()
            {
                Text = "Cancel",
                Result = DialogResult.Cancel,
            });

            // Theme colours are copied when the dialog is built, so a dialog created before a
            // theme change keeps the earlier colours.
            FlyoutProperties properties = new FlyoutProperties()
            {
                Style = FlyoutStyle.MessageBox,
                AppearanceCaption =
                {
                    Font = new Font("Helvetica Neue eText Pro Medium", 12, GraphicsUnit.Pixel),
                    ForeColor = ThemeManager.Theme.Color,
                },

                Appearance =
                {
                    BackColor = ThemeManager.Theme.SkinBackColor2,
                },

                AppearanceButtons =
                {
                    BackColor = ThemeManager.Theme.Color,
                    BorderColor = ThemeManager.Theme.Color,
                    ForeColor = Color.White,
                    Font = new Font("Helvetica Neue eText Pro Light", 12, GraphicsUnit.Pixel),
                },

                ButtonSize = new Size(120, 36),
                ShowCaption = true,
            };

            return new FlyoutDialog(Program.MainForm, action, ctrl, properties);
        }

        public event EventHandler Shown;
        public event EventHandler Hidden;

        protected override void Dispose(bool disposing)
        {
            // The constructor always runs InitializeComponent, so components is set for any
            // constructed instance.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
