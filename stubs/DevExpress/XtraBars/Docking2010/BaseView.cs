// Stand-in for DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs, DocumentCancelEventHandler, DocumentEventArgs, DocumentEventHandler, BaseViewController and BaseView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class BaseViewController
    {
        readonly BaseView view;
        internal BaseViewController(BaseView view) { this.view = view; }
        public void CloseAll() { foreach (var d in view.Documents.Where(d => d.Properties.AllowClose != DefaultBoolean.False).ToList()) d.Form.Close(); }
        public void Close(BaseDocument document) => document.Form.Close();
        public void Activate(BaseDocument document) => document.Form.Activate();
    }

    public class BaseView : Component, ISupportInitialize
    {
        protected Form Parent;
        readonly List<BaseDocument> documents = new List<BaseDocument>();
        public BaseView() { Controller = new BaseViewController(this); }
        public BaseView(IContainer container) : this() { container.Add(this); }
        public DocumentManager Manager { get; internal set; }
        public BaseViewController Controller { get; }
        public IList<BaseDocument> Documents
        {
            get
            {
                var forms = Parent?.MdiChildren ?? new Form[0];
                documents.RemoveAll(d => !forms.Contains(d.Form));
                foreach (var f in forms.Where(f => documents.All(d => d.Form != f))) documents.Add(new BaseDocument(f));
                return documents.AsReadOnly();
            }
        }
        public BaseDocument ActiveDocument => Documents.FirstOrDefault(d => d.Form == Parent?.ActiveMdiChild);
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentClosed;
        internal protected virtual void Attach(Form parent) { Parent = parent; }
        protected void RaiseActivated(BaseDocument d) => DocumentActivated?.Invoke(this, new DocumentEventArgs(d));
        protected void RaiseClosed(BaseDocument d) => DocumentClosed?.Invoke(this, new DocumentEventArgs(d));
        /// <summary>
        /// BeginInit and EndInit do nothing here; DevExpress defers view updates between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
