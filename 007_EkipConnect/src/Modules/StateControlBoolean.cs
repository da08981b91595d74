/*
 * Specializes StateControl into a false/true selector with an optional third choice for null. It
 * is backed by three fixed StateItems whose text, resource name and colors are exposed as
 * pass-through properties. False and true are added in the constructor, so false takes the left
 * column; ShowUndefined appends or removes the null item at the end. InitializeComponent sets the
 * default normal and selected colors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class StateControlBoolean : StateControl
    {
        #region Private Members

        /// <summary>
        /// Value holds boxed bools, and selection matches with Equals, so setting the control's
        /// Value to true or false selects these items; a null Value selects the undefined item only
        /// while it is shown.
        /// </summary>
        private StateItem _falseItem = new StateItem { Value = false };
        private StateItem _trueItem = new StateItem { Value = true };
        private StateItem _undefinedItem = new StateItem { Value = null };
        private bool _showUndefined;

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Init

        public StateControlBoolean()
        {
            this.InitializeComponent();

            this.StateItemCollection.Add(this._falseItem);
            this.StateItemCollection.Add(this._trueItem);
        }

        #endregion


        #region Public Properties

        // True
        public string TrueText
        {
            // These pass-through setters change the item in place and raise no CollectionChanged,
            // so a label shows the new text or color only after the next rebuild.
            get { return this._trueItem.Text; }

            set { this._trueItem.Text = value; }
        }

        public string TrueResourceName
        {
            get { return this._trueItem.ResourceName; }

            set { this._trueItem.ResourceName = value; }
        }

        public Color? TrueBackColor
        {
            get { return this._trueItem.BackColor; }

            set { this._trueItem.BackColor = value; }
        }

        public Color? TrueForeColor
        {
            get { return this._trueItem.ForeColor; }

            set { this._trueItem.ForeColor = value; }
        }

        // False
        public string FalseText
        {
            get { return this._falseItem.Text; }

            set { this._falseItem.Text = value; }
        }

        public string FalseResourceName
        {
            get { return this._falseItem.ResourceName; }

            set { this._falseItem.ResourceName = value; }
        }

        public Color? FalseBackColor
        {
            get { return this._falseItem.BackColor; }

            set { this._falseItem.BackColor = value; }
        }

        public Color? FalseForeColor
        {
            get { return this._falseItem.ForeColor; }

            set { this._falseItem.ForeColor = value; }
        }

        // Undefined
        public string UndefinedText
        {
            get { return this._undefinedItem.Text; }

            set { this._undefinedItem.Text = value; }
        }

        public string UndefinedResourceName
        {
            get { return this._undefinedItem.ResourceName; }

            set { this._undefinedItem.ResourceName = value; }
        }

        public Color? UndefinedBackColor
        {
            get { return this._undefinedItem.BackColor; }

            set { this._undefinedItem.BackColor = value; }
        }

        public Color? UndefinedForeColor
        {
            get { return this._undefinedItem.ForeColor; }

            set { this._undefinedItem.ForeColor = value; }
        }

        /// <summary>
        /// Only a real change calls updateItems, so setting the same value again triggers no
        /// rebuild.
        /// </summary>
        public bool ShowUndefined
        {
            get { return this._showUndefined; }

            set
            {
                if (this._showUndefined != value)
                {
                    this._showUndefined = value;

                    this.updateItems();
                }
            }
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// The Contains checks keep at most one undefined item and make repeated calls harmless;
        /// each Add or Remove triggers a full rebuild in the base control.
        /// </summary>
        private void updateItems()
        {
            if (this._showUndefined && !this.StateItemCollection.Contains(this._undefinedItem))
                this.StateItemCollection.Add(this._undefinedItem);

            if (!this._showUndefined && this.StateItemCollection.Contains(this._undefinedItem))
                this.StateItemCollection.Remove(this._undefinedItem);
        }

        #endregion


        #region Overrided Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Designer

        /// <summary>
        /// These colors are set before the constructor adds the two items, so the first rebuild
        /// already uses them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "StateControlBoolean";
            this.NormalBackColor = Color.FromArgb(240, 240, 240);
            this.NormalForeColor = Color.FromArgb(152, 152, 152);
            this.SelectedBackColor = Color.FromArgb(0, 150, 234);
            this.SelectedForeColor = Color.White;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
