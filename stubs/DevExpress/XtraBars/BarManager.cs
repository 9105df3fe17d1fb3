// Stand-in for DevExpress.XtraBars.BarManager and BarItemCollection.
using System.Collections.ObjectModel;
using System.ComponentModel;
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
        /// <summary>
        /// Any style other than Bottom, Left or Right maps to Top, so a bar that DevExpress would
        /// float in its own window docks at the top here.
        /// </summary>
        static DockStyle ToDock(BarDockStyle s) => s == BarDockStyle.Bottom ? DockStyle.Bottom : s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }
}
