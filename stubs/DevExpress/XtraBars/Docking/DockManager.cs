// Stand-in for DevExpress.XtraBars.Docking.DockingOptions and DockManager.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowCaptionImage { get; set; }
        public bool HideImmediatelyOnAutoHide { get; set; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        readonly List<DockPanel> all = new List<DockPanel>();
        Control form;
        public DockManager() { }
        public DockManager(IContainer container) { container.Add(this); }
        internal static readonly List<DockManager> OfForms = new List<DockManager>();
        public Control Form { get => form; set { form = value; if (!OfForms.Contains(this)) OfForms.Add(this); Arrange(); } }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public ReadOnlyPanelCollection Panels => new ReadOnlyPanelCollection(all.Concat(RootPanels).Concat(AutoHideContainers.SelectMany(a => a.Controls.OfType<DockPanel>())).Distinct().ToList());
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public object MenuManager { get; set; }
        public object Images { get; set; }
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        /// <summary>
        /// Never raised in this stub, since panels are not tabbed together here, unlike DevExpress.
        /// </summary>
        public event DockPanelEventHandler TabbedChanged;
        public void BeginInit() { }
        public void EndInit() => Arrange();
        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { DockManager = this };
            p.Controls.Add(new ControlContainer());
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
            // Auto-hidden panels are moved onto the form, shown docked and their container hidden,
            // unlike DevExpress, which keeps them collapsed to tabs on the form's edge until
            // opened.
            foreach (var a in AutoHideContainers) { foreach (var p in a.Controls.OfType<DockPanel>().ToList()) { p.DockManager = this; form.Controls.Add(p); p.BringToFront(); p.Visibility = DockVisibility.Visible; } a.Visible = false; }
            foreach (var p in RootPanels) { p.DockManager = this; if (p.Parent == null) form.Controls.Add(p); p.BringToFront(); }
            foreach (var c in form.Controls.Cast<Control>().Where(c => TopZIndexControls.Contains(c.GetType().FullName) || c is ToolStrip || c is BarDockControl || c is Ribbon.RibbonControl).ToList()) c.BringToFront();
            foreach (var c in form.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.Fill).Reverse().ToList()) c.BringToFront(); // the fill control takes the room the panels leave
        }
    }
}
