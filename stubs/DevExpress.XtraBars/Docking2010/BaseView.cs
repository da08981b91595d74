// Stand-in for the DevExpress document-manager views and documents: the shared part of the WindowsUI
// and Widget views. A view shows its documents in a plain panel docked in the manager's container;
// a document's control is created on demand through QueryControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        Panel _host;

        protected BaseView()
        {
            Documents = new BaseDocumentCollection(this);
        }

        protected BaseView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DocumentManager Manager { get; internal set; }

        public BaseDocumentCollection Documents { get; }

        public event QueryControlEventHandler QueryControl;

        /// <summary>The panel the view draws into; null until the manager attaches the view.</summary>
        protected Panel Host => _host;

        protected bool IsInitializing { get; private set; }

        public BaseDocument AddDocument(Control control)
        {
            var document = CreateDocument();
            document.Control = control;
            if (control != null && string.IsNullOrEmpty(document.Caption)) document.Caption = control.Text;
            Documents.Add(document);
            return document;
        }

        protected abstract BaseDocument CreateDocument();

        /// <summary>Returns the document's control, asking QueryControl for it the first time.</summary>
        protected internal Control EnsureControl(BaseDocument document)
        {
            if (document.Control == null)
            {
                var e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
            }
            return document.Control;
        }

        internal void AttachTo(Control container)
        {
            if (_host == null)
            {
                _host = new Panel { Dock = DockStyle.Fill };
                _host.Resize += (s, e) => OnHostResize();
            }
            if (_host.Parent != container)
            {
                container.Controls.Add(_host);
                // Docked last so the other docked controls of the container keep their place.
                _host.BringToFront();
            }
            if (!IsInitializing) OnAttached();
        }

        internal void Detach()
        {
            _host?.Parent?.Controls.Remove(_host);
        }

        /// <summary>Called when the view has a host and its designer initialization is over.</summary>
        protected virtual void OnAttached() { }

        protected virtual void OnHostResize() { }

        protected internal virtual void OnDocumentAdded(BaseDocument document) { }

        protected internal virtual void OnDocumentRemoved(BaseDocument document)
        {
            // The control stays alive; only its place in the view goes.
            if (document.Control != null && document.Control.Parent != null)
                document.Control.Parent.Controls.Remove(document.Control);
        }

        /// <summary>
        /// No document counts as active in this base, so IsActive stays false unless a derived view
        /// overrides this, whereas DevExpress views track an active document.
        /// </summary>
        protected internal virtual bool IsDocumentActive(BaseDocument document) => false;

        void ISupportInitialize.BeginInit() { IsInitializing = true; }

        void ISupportInitialize.EndInit()
        {
            IsInitializing = false;
            if (_host != null) OnAttached();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _host != null)
            {
                Detach();
                _host.Dispose();
                _host = null;
            }
            base.Dispose(disposing);
        }
    }

    public abstract class BaseDocument : Component, ISupportInitialize
    {
        protected BaseDocument() { }

        protected BaseDocument(IContainer container) : this()
        {
            container?.Add(this);
        }

        internal BaseView View { get; set; }

        string _caption;
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnChanged(); }
        }

        public string ControlName { get; set; }

        public string ControlTypeName { get; set; }

        public object Tag { get; set; }

        public Control Control { get; internal set; }

        public bool IsActive => View != null && View.IsDocumentActive(this);

        protected virtual void OnChanged() { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BaseDocumentCollection : Collection<BaseDocument>
    {
        readonly BaseView _view;

        internal BaseDocumentCollection(BaseView view)
        {
            _view = view;
        }

        public void AddRange(IEnumerable<BaseDocument> documents)
        {
            foreach (var document in documents) Add(document);
        }

        protected override void InsertItem(int index, BaseDocument item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnDocumentAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            _view.OnDocumentRemoved(item);
        }

        protected override void ClearItems()
        {
            var items = new List<BaseDocument>(this);
            base.ClearItems();
            foreach (var item in items) _view.OnDocumentRemoved(item);
        }
    }

    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }

        public Control Control { get; set; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }
}
