// Stand-in for the DevExpress DocumentManager: a component that hosts one view (WindowsUI or Widget)
// in its container control. Plain WinForms; only the members the project calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        Control _containerControl;
        BaseView _view;
        bool _initializing;

        public DocumentManager() { }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control ContainerControl
        {
            get { return _containerControl; }
            set { _containerControl = value; attach(); }
        }

        public BaseView View
        {
            get { return _view; }
            set
            {
                if (_view == value) return;
                _view?.Detach();
                _view = value;
                if (_view != null) _view.Manager = this;
                attach();
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        /// <summary>
        /// Stored only and read nowhere in this stub, while DevExpress uses it to decide whether
        /// documents get taskbar thumbnails.
        /// </summary>
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        public event DocumentEventHandler DocumentActivate;

        internal void RaiseDocumentActivate(BaseDocument document)
        {
            DocumentActivate?.Invoke(this, new DocumentEventArgs(document));
        }

        void attach()
        {
            if (_initializing) return;
            if (_view != null && _containerControl != null) _view.AttachTo(_containerControl);
        }

        void ISupportInitialize.BeginInit() { _initializing = true; }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            attach();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _view?.Detach();
            base.Dispose(disposing);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views) Add(view);
        }
    }
}
