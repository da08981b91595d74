/*
 * Provides a fixed-height bar of DevExpress tiles that turns tile clicks into plain .NET events
 * and colours the tiles from a theme. InitializeComponent builds one tile group holding an
 * optional extra command, a cancel tile and an apply tile, aligned to the right. Hosts subscribe
 * to RefreshClick, ApplyClick and OtherCommandClick. ButtonSize resizes every tile at once, and
 * ApplyTheme restyles each tile's normal, hovered and pressed looks.
 */
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules.Controls.UserControls
{

    public class RefreshApplyBar : ThemedControl
    {
        /// <summary>
        /// Until the ButtonSize setter runs, this holds the enum's default value and the tiles keep
        /// the designer sizes of 120 by 32.
        /// </summary>
        private RefreshApplyButtonSize _buttonSize;

        public RefreshApplyBar()
        {
            InitializeComponent();

            // A width of 0 leaves the width unconstrained, so equal minimum and maximum heights
            // fix the bar at 42 pixels while it still stretches horizontally.
            this.MaximumSize = new Size(0, 42);
            this.MinimumSize = new Size(0, 42);
        }

        public RefreshApplyButtonSize ButtonSize
        {
            get { return _buttonSize; }
            set
            {
                _buttonSize = value;
                updateButtonsSize();
            }
        }

        public bool ShowOtherCommand
        {
            get { return tileOtherCommand.Visible; }
            // The designer starts this tile hidden, so hosts must set this to true to show it.
            set { tileOtherCommand.Visible = value; }
        }

        public string OtherCommandText
        {
            get { return tileOtherCommand.Text; }
            set { tileOtherCommand.Text = value; }
        }

        /// <summary>
        /// Sizes are set on the whole tile bar, so all tiles change together. Normal gives a width
        /// of 120 and a size of 32, and Small gives 90 and 26. Any other value leaves the current
        /// sizes untouched.
        /// </summary>
        private void updateButtonsSize()
        {
            switch (_buttonSize)
            {
                case RefreshApplyButtonSize.Normal:
                    tileBarCommands.WideTileWidth = 120;
                    tileBarCommands.ItemSize = 32;
                    break;
                case RefreshApplyButtonSize.Small:
                    tileBarCommands.WideTileWidth = 90;
                    tileBarCommands.ItemSize = 26;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// InitializeComponent wires the tileCancel tile to this handler, so clicking that tile
        /// raises RefreshClick. Like the other handlers, it passes null for the event args, so
        /// subscribers must not read e.
        /// </summary>
        private void tileRefresh_ItemClick(object sender, TileItemEventArgs e)
        {
            RefreshClick?.Invoke(this, null);
        }

        public event EventHandler RefreshClick;

        private void tileApply_ItemClick(object sender, TileItemEventArgs e)
        {
            ApplyClick?.Invoke(this, null);
        }

        public event EventHandler ApplyClick;

        private void tileOtherCommand_ItemClick(object sender, TileItemEventArgs e)
        {
            OtherCommandClick?.Invoke(this, null);
        }

        public event EventHandler OtherCommandClick;


        /// <summary>
        /// The two neutral tiles use the skin colours and darken by blending with black, at 0.1
        /// when hovered and 0.2 when pressed. The apply tile uses the theme's accent colour with
        /// white text and lightens by blending with white at 0.2 and 0.4. Its hovered and pressed
        /// border colours are left as they were.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            tileOtherCommand.AppearanceItem.Normal.BackColor = theme.SkinBackColor;
            tileOtherCommand.AppearanceItem.Normal.ForeColor = theme.SkinForeColor;
            tileOtherCommand.AppearanceItem.Normal.BorderColor = theme.SkinBorderColor;
            tileOtherCommand.AppearanceItem.Hovered.BackColor = theme.SkinBackColor.Blend(Color.Black, 0.1);
            tileOtherCommand.AppearanceItem.Hovered.ForeColor = theme.SkinForeColor;
            tileOtherCommand.AppearanceItem.Hovered.BorderColor = theme.SkinBorderColor;
            tileOtherCommand.AppearanceItem.Pressed.BackColor = theme.SkinBackColor.Blend(Color.Black, 0.2);
            tileOtherCommand.AppearanceItem.Pressed.ForeColor = theme.SkinForeColor;
            tileOtherCommand.AppearanceItem.Pressed.BorderColor = theme.SkinBorderColor;

            tileCancel.AppearanceItem.Normal.BackColor = theme.SkinBackColor;
            tileCancel.AppearanceItem.Normal.ForeColor = theme.SkinForeColor;
            tileCancel.AppearanceItem.Normal.BorderColor = theme.SkinBorderColor;
            tileCancel.AppearanceItem.Hovered.BackColor = theme.SkinBackColor.Blend(Color.Black, 0.1);
            tileCancel.AppearanceItem.Hovered.ForeColor = theme.SkinForeColor;
            tileCancel.AppearanceItem.Hovered.BorderColor = theme.SkinBorderColor;
            tileCancel.AppearanceItem.Pressed.BackColor = theme.SkinBackColor.Blend(Color.Black, 0.2);
            tileCancel.AppearanceItem.Pressed.ForeColor = theme.SkinForeColor;
            tileCancel.AppearanceItem.Pressed.BorderColor = theme.SkinBorderColor;

            tileApply.AppearanceItem.Normal.BackColor = theme.Color;
            tileApply.AppearanceItem.Normal.ForeColor = Color.White;
            tileApply.AppearanceItem.Normal.BorderColor = theme.Color;
            tileApply.AppearanceItem.Hovered.BackColor = theme.Color.Blend(Color.White, 0.2);
            tileApply.AppearanceItem.Hovered.ForeColor = Color.White;
            tileApply.AppearanceItem.Pressed.BackColor = theme.Color.Blend(Color.White, 0.4);
            tileApply.AppearanceItem.Pressed.ForeColor = Color.White;
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        private DevExpress.XtraBars.Navigation.TileBar tileBarCommands;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileCancel;
        private DevExpress.XtraBars.Navigation.TileBarItem tileApply;
        private DevExpress.XtraBars.Navigation.TileBarItem tileOtherCommand;

        /// <summary>
        /// Fonts, texts and layout come from the class resources. The item order of extra command,
        /// cancel, apply, together with Far alignment, places the apply tile at the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefreshApplyBar));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.tileBarCommands = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup1 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileOtherCommand = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileCancel = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileApply = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.SuspendLayout();
            // 
            // tileBarCommands
            // 
            resources.ApplyResources(this.tileBarCommands, "tileBarCommands");
            this.tileBarCommands.AppearanceItem.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands.AppearanceItem.Hovered.Font")));
            this.tileBarCommands.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileBarCommands.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands.AppearanceItem.Normal.Font")));
            this.tileBarCommands.AppearanceItem.Normal.Options.UseFont = true;
            this.tileBarCommands.AppearanceItem.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands.AppearanceItem.Pressed.Font")));
            this.tileBarCommands.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileBarCommands.AppearanceItem.Selected.Font = ((System.Drawing.Font)(resources.GetObject("tileBarCommands.AppearanceItem.Selected.Font")));
            this.tileBarCommands.AppearanceItem.Selected.Options.UseFont = true;
            this.tileBarCommands.BackColor = System.Drawing.Color.Transparent;
            this.tileBarCommands.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileBarCommands.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarCommands.Groups.Add(this.tileBarGroup1);
            this.tileBarCommands.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tileBarCommands.IndentBetweenItems = 6;
            this.tileBarCommands.ItemSize = 32;
            this.tileBarCommands.MaxId = 6;
            this.tileBarCommands.Name = "tileBarCommands";
            this.tileBarCommands.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileBarCommands.ShowGroupText = false;
            this.tileBarCommands.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileBarCommands.WideTileWidth = 120;
            // 
            // tileBarGroup1
            // 
            this.tileBarGroup1.Items.Add(this.tileOtherCommand);
            this.tileBarGroup1.Items.Add(this.tileCancel);
            this.tileBarGroup1.Items.Add(this.tileApply);
            this.tileBarGroup1.Name = "tileBarGroup1";
            resources.ApplyResources(this.tileBarGroup1, "tileBarGroup1");
            // 
            // tileOtherCommand
            // 
            this.tileOtherCommand.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileOtherCommand.Elements.Add(tileItemElement1);
            this.tileOtherCommand.Id = 5;
            this.tileOtherCommand.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileOtherCommand.Name = "tileOtherCommand";
            this.tileOtherCommand.Visible = false;
            this.tileOtherCommand.ItemClick += tileOtherCommand_ItemClick;
            // 
            // tileCancel
            // 
            this.tileCancel.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileCancel.Elements.Add(tileItemElement2);
            this.tileCancel.Id = 1;
            this.tileCancel.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileCancel.Name = "tileCancel";
            this.tileCancel.ItemClick += tileRefresh_ItemClick;
            // 
            // tileApply
            // 
            this.tileApply.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement3, "tileItemElement3");
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileApply.Elements.Add(tileItemElement3);
            this.tileApply.Id = 3;
            this.tileApply.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileApply.Name = "tileApply";
            this.tileApply.ItemClick += tileApply_ItemClick;
            // 
            // RefreshApplyBar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileBarCommands);
            this.Name = "RefreshApplyBar";
            this.ResumeLayout(false);

        }

        #endregion

    }
}
