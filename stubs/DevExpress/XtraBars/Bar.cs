// Stand-in for DevExpress.XtraBars.BarCollection, OptionsBar and Bar.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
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
        /// <summary>
        /// DockCol, DockRow, FloatLocation and OptionsBar change nothing in this stub, unlike
        /// DevExpress, which uses them to place and draw bars.
        /// </summary>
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
}
