// Stand-in for DevExpress.XtraBars.Docking2010: DocumentManager, Views.BaseView, Views.BaseDocument and Views.Tabbed.TabbedView: the MDI children of the parent form, listed as tabs above them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        Form parent; BaseView view;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container.Add(this); }
        public Form MdiParent { get => parent; set { parent = value; view?.Attach(value); } }
        public BaseView View { get => view; set { view = value; if (value != null) { value.Manager = this; value.Attach(parent); } } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public DockManager DockManager { get; set; }
        public object MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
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

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public bool UseFormIconAsDocumentImage { get; set; }
    }

    public class BaseDocument
    {
        internal BaseDocument(Form form) { Form = form; }
        public Form Form { get; }
        public Control Control => Form;
        public string Caption { get => Form.Text; set => Form.Text = value; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
    }

    public class BaseViewController
    {
        readonly BaseView view;
        internal BaseViewController(BaseView view) { this.view = view; }
        public void CloseAll() { foreach (var d in view.Documents.ToList()) d.Form.Close(); }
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
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentGroupProperties
    {
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
    }

    public class TabbedView : BaseView
    {
        TabControl tabs; bool syncing;
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();
        public event DocumentCancelEventHandler TabMouseActivating;
        internal protected override void Attach(Form parent)
        {
            base.Attach(parent);
            if (parent == null || tabs != null) return;
            tabs = new TabControl { Dock = DockStyle.Top, Height = 22 };
            parent.Controls.Add(tabs);
            parent.MdiChildActivate += (s, e) => Sync();
            tabs.Selecting += (s, e) =>
            {
                if (syncing || !(e.TabPage?.Tag is BaseDocument d)) return;
                var a = new DocumentCancelEventArgs(d);
                TabMouseActivating?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing && tabs.SelectedTab?.Tag is BaseDocument d) { d.Form.Activate(); RaiseActivated(d); } };
            tabs.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Middle) return;
                for (int i = 0; i < tabs.TabCount; i++) if (tabs.GetTabRect(i).Contains(e.Location) && ((BaseDocument)tabs.TabPages[i].Tag).Properties.AllowClose != DefaultBoolean.False) ((BaseDocument)tabs.TabPages[i].Tag).Form.Close();
            };
        }
        void Sync()
        {
            syncing = true;
            try
            {
                var docs = Documents;
                foreach (var f in docs.Select(d => d.Form)) { if (f.WindowState != FormWindowState.Maximized && !f.IsDisposed) { f.FormBorderStyle = FormBorderStyle.None; f.WindowState = FormWindowState.Maximized; } }
                foreach (var f in docs.Select(d => d.Form)) { f.TextChanged -= OnText; f.TextChanged += OnText; f.FormClosed -= OnClosed; f.FormClosed += OnClosed; }
                if (!tabs.TabPages.Cast<TabPage>().Select(p => p.Tag).SequenceEqual(docs))
                {
                    tabs.TabPages.Clear();
                    foreach (var d in docs) tabs.TabPages.Add(new TabPage(d.Caption) { Tag = d });
                }
                var active = ActiveDocument;
                foreach (TabPage p in tabs.TabPages) if (p.Tag == active) tabs.SelectedTab = p;
                tabs.Visible = docs.Count > 0;
            }
            finally { syncing = false; }
        }
        void OnText(object s, EventArgs e) { foreach (TabPage p in tabs.TabPages) p.Text = ((BaseDocument)p.Tag).Caption; }
        void OnClosed(object s, FormClosedEventArgs e)
        {
            var d = Documents.FirstOrDefault(x => x.Form == s);
            tabs.BeginInvoke(new Action(Sync));
            if (d != null) RaiseClosed(d);
        }
    }
}
