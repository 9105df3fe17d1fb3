// Stand-in for DevExpress.XtraBars.Docking: DockManager, DockPanel (a captioned Panel docked to a side of the form), ControlContainer, AutoHideContainer, their collections, options and event arguments.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowCaptionImage { get; set; }
        public bool HideImmediatelyOnAutoHide { get; set; }
    }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ReadOnlyPanelCollection : List<DockPanel>
    {
        internal ReadOnlyPanelCollection(IEnumerable<DockPanel> list) : base(list) { }
        public DockPanel this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    public class AutoHideContainerCollection : Collection<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers) { foreach (var c in containers) Add(c); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        readonly List<DockPanel> all = new List<DockPanel>();
        Control form;
        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }
        public Control Form { get => form; set { form = value; Arrange(); } }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public ReadOnlyPanelCollection Panels => new ReadOnlyPanelCollection(all.Concat(RootPanels).Concat(AutoHideContainers.SelectMany(a => a.Controls.OfType<DockPanel>())).Distinct().ToList());
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public object MenuManager { get; set; }
        public object Images { get; set; }
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler TabbedChanged;
        public void BeginInit() { }
        public void EndInit() => Arrange();
        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { DockManager = this };
            all.Add(p);
            p.Dock = dock;
            form?.Controls.Add(p);
            p.BringToFront();
            return p;
        }
        public void RemovePanel(DockPanel panel) { all.Remove(panel); RootPanels.Remove(panel); panel.Parent?.Controls.Remove(panel); }
        internal void Close(DockPanel p)
        {
            var e = new DockPanelCancelEventArgs(p);
            ClosingPanel?.Invoke(this, e);
            p.RaiseClosing(e);
            if (e.Cancel) return;
            p.Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(p));
            p.RaiseClosed();
        }
        void Arrange()
        {
            if (form == null) return;
            foreach (var a in AutoHideContainers) { foreach (var p in a.Controls.OfType<DockPanel>().ToList()) { p.DockManager = this; form.Controls.Add(p); p.BringToFront(); p.Visibility = DockVisibility.Visible; } a.Visible = false; }
            foreach (var p in RootPanels) { p.DockManager = this; if (p.Parent == null) form.Controls.Add(p); p.BringToFront(); }
            foreach (var c in form.Controls.Cast<Control>().Where(c => TopZIndexControls.Contains(c.GetType().FullName) || c is ToolStrip || c is BarDockControl || c is Ribbon.RibbonControl).ToList()) c.BringToFront();
        }
    }

    public class DockPanel : Panel
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 20 };
        readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        readonly Button close = new Button { Dock = DockStyle.Right, Width = 20, Text = "✕", FlatStyle = FlatStyle.Flat, TabStop = false };
        readonly Splitter splitter = new Splitter();
        DockingStyle dock; DockVisibility visibility;
        public DockPanel()
        {
            header.Controls.Add(caption);
            header.Controls.Add(close);
            Controls.Add(header);
            close.Click += (s, e) => Close();
            Size = new Size(200, 200);
        }
        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
                PlaceSplitter();
            }
        }
        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; splitter.Visible = Visible; } }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public Point FloatLocation { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }
        public int ImageIndex { get; set; } = -1;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        internal void RaiseClosing(DockPanelCancelEventArgs e) => ClosingPanel?.Invoke(this, e);
        internal void RaiseClosed() => ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
        public void HideSliding() { }
        public void Close() { if (DockManager != null) DockManager.Close(this); else { var e = new DockPanelCancelEventArgs(this); RaiseClosing(e); if (!e.Cancel) { Visibility = DockVisibility.Hidden; RaiseClosed(); } } }
        public new void Show() => Visibility = DockVisibility.Visible;
        public new void Hide() => Visibility = DockVisibility.Hidden;
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer c) { c.Dock = DockStyle.Fill; c.BringToFront(); }
        }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceSplitter(); }
        protected override void OnLayout(LayoutEventArgs e) { close.Visible = Options.ShowCloseButton && (DockManager?.DockingOptions.ShowCloseButton ?? true); base.OnLayout(e); }
        void PlaceSplitter()
        {
            if (Parent == null || base.Dock == DockStyle.Fill || base.Dock == DockStyle.None) { splitter.Parent?.Controls.Remove(splitter); return; }
            splitter.Dock = base.Dock;
            if (splitter.Parent != Parent) Parent.Controls.Add(splitter);
            Parent.Controls.SetChildIndex(splitter, Parent.Controls.GetChildIndex(this));
        }
    }

    public class ControlContainer : Panel { }

    public class AutoHideContainer : Panel { }
}
