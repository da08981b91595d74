/*
 * Base for large flyout dialogs: subclasses supply Title and Text and may change the default 800
 * by 550 size or hide the buttons. Save and Print only raise events for the hosting view to
 * handle.
 */
using System;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class LargeFlyoutContainerViewModel : ViewModelBase
    {
        private bool _buttonsVisible = true;
        private Size _size = new Size(800, 550);
        public event EventHandler BtnSaveClick;
        public event EventHandler BtnPrintClik;
        public abstract string Text { get; }
        public abstract string Title { get; }
        public Size Size 
        {
            get => _size;
            set => SetProperty(ref _size, value);
        }
        public bool ButtonsVisible 
        {
            get => _buttonsVisible;
            set => SetProperty(ref _buttonsVisible, value);
        }
        /// <summary>
        /// Virtual, so a subclass can replace or extend the save; the base version only notifies
        /// BtnSaveClick subscribers.
        /// </summary>
        public virtual void Save()
        {
            BtnSaveClick?.Invoke(this, new EventArgs());
        }
        public virtual void Print()
        {
            BtnPrintClik?.Invoke(this, new EventArgs());
        }
    }
}
