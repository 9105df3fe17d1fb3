// Stand-in for DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroupProperties and TabbedView.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTab;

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
            // Tabs are a standard WinForms TabControl docked above the MDI area in this stub,
            // while DevExpress draws its own document tab headers.
            tabs = new TabControl { Dock = DockStyle.Top, Height = 22 };
            parent.Controls.Add(tabs);
            parent.MdiChildActivate += (s, e) => Sync();
            // A document brought to the front gets its tab selected: Windows activates it, Mono only reorders the MDI children.
            parent.ControlAdded += (s, e) => { if (e.Control is MdiClient c) c.Layout += (o, a) => SelectActive(); };
            tabs.Selecting += (s, e) =>
            {
                if (syncing || !(e.TabPage?.Tag is BaseDocument d)) return;
                var a = new DocumentCancelEventArgs(d);
                TabMouseActivating?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing && tabs.SelectedTab?.Tag is BaseDocument d) { d.Form.Activate(); d.Form.BringToFront(); RaiseActivated(d); } };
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
                // A document fills the tab area, as DevExpress shows it (Mono maximizes an MDI child with room for the caption it had).
                foreach (var f in docs.Select(d => d.Form)) { if (f.Dock != DockStyle.Fill && !f.IsDisposed) { f.FormBorderStyle = FormBorderStyle.None; f.Dock = DockStyle.Fill; } }
                foreach (var f in docs.Select(d => d.Form)) { f.TextChanged -= OnText; f.TextChanged += OnText; f.FormClosed -= OnClosed; f.FormClosed += OnClosed; }
                if (!tabs.TabPages.Cast<TabPage>().Select(p => p.Tag).SequenceEqual(docs))
                {
                    var added = docs.LastOrDefault(d => tabs.TabPages.Cast<TabPage>().All(p => p.Tag != d));
                    tabs.TabPages.Clear();
                    foreach (var d in docs) tabs.TabPages.Add(new TabPage(d.Caption) { Tag = d });
                    // A document added is activated and shown, as DevExpress does.
                    added?.Form.BringToFront();
                }
                var active = ActiveDocument;
                foreach (TabPage p in tabs.TabPages) if (p.Tag == active) tabs.SelectedTab = p;
                tabs.Visible = docs.Count > 0;
            }
            finally { syncing = false; }
        }
        void SelectActive()
        {
            if (syncing) return;
            syncing = true;
            try { foreach (TabPage p in tabs.TabPages) if (p.Tag == ActiveDocument) tabs.SelectedTab = p; }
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
