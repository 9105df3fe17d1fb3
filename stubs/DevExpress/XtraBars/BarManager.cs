// Stand-in for DevExpress.XtraBars.BarManager, Bar, OptionsBar, BarDockControl and StandaloneBarDockControl: each bar is a ToolStrip (the main menu a MenuStrip) in the dock control of its side.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        int init;
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public BarCollection Bars { get; } = new BarCollection();
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public BarItemCollection Items { get; } = new BarItemCollection();
        Control form;
        public Control Form { get => form; set { form = value; Build(); } }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool TransparentEditorsMode { get; set; }
        public DockManager DockManager { get; set; }
        public void BeginInit() => init++;
        public void EndInit() { init--; Build(); }
        public void BeginUpdate() => init++;
        public void EndUpdate() { init--; Build(); }

        internal void Build()
        {
            if (init > 0 || form == null) return;
            foreach (var bar in Bars)
            {
                bar.Manager = this;
                var strip = bar.Strip;
                var dock = bar.StandaloneBarDockControl ?? (Control)DockControls.FirstOrDefault(d => d.Dock == ToDock(bar.DockStyle));
                var target = dock ?? form;
                if (strip.Parent != target) target.Controls.Add(strip);
                strip.Dock = dock is StandaloneBarDockControl ? DockStyle.Fill : ToDock(bar.DockStyle);
                if (dock == null) strip.BringToFront();
                bar.Refill();
            }
            foreach (var d in DockControls) d.Fit();
        }
        static DockStyle ToDock(BarDockStyle s) => s == BarDockStyle.Bottom ? DockStyle.Bottom : s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
    }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class OptionsBar
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
    }

    public class Bar : Component
    {
        ToolStrip strip; bool visible = true;
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.Changed += Refill; }
        public Bar(BarManager manager, string name) : this() { Manager = manager; BarName = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; } }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();
        internal ToolStrip Strip => strip ??= Manager?.StatusBar == this ? new StatusStrip() : Manager?.MainMenu == this ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        internal void Refill()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            strip.Items.Clear();
            ItemLinks.Fill(strip.Items);
            strip.Visible = visible;
            strip.ResumeLayout();
        }
    }

    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }
        internal void Fit()
        {
            var strips = Controls.OfType<ToolStrip>().Where(s => s.Visible).ToList();
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = strips.Sum(s => s.PreferredSize.Height);
            else Width = strips.Sum(s => s.PreferredSize.Width);
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.VisibleChanged += (s, a) => Fit(); e.Control.SizeChanged += (s, a) => Fit(); }
    }

    public class StandaloneBarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}
