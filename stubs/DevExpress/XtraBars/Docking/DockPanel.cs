// Stand-in for DevExpress.XtraBars.Docking.DockingStyle, DockVisibility, DockPanelOptions, DockPanelCollection and DockPanel.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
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
                // Float maps to no docking here, so the panel stays inside its parent rather than
                // in a separate floating window as in DevExpress.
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
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which slides an opened auto-hide panel
        /// back out of view.
        /// </summary>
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
}
