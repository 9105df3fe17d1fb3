// Stand-in for DevExpress.XtraLayout.LayoutControl: places each item's caption and control from the design bounds, scaled to the control's size; groups are GroupBoxes, tabbed groups TabControls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        readonly Dictionary<BaseLayoutItem, Control> visuals = new Dictionary<BaseLayoutItem, Control>();
        readonly Dictionary<Control, int> heights = new Dictionary<Control, int>();
        readonly HashSet<Control> hidden = new HashSet<Control>();
        int updating;
        bool placing;

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (value != null) value.owner = this; PerformLayout(); }
        }
        /// <summary>
        /// Only stored; nothing here reads it, while in DevExpress it lets the user rearrange the
        /// layout at run time.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowCustomizationMenu { get; set; }
        public bool UseLocalBindingContext { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Kept but never read here, so these view and appearance options change nothing, unlike
        /// DevExpress.
        /// </summary>
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public void BeginInit() => updating++;
        public void EndInit() { updating--; PerformLayout(); }
        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (updating > 0 || placing || root == null || Width <= 0 || Height <= 0) return;
            placing = true;
            SuspendLayout();
            try
            {
                // Mono's client area still holds the scroll bar that AutoScroll shows.
                var size = new Size(ClientSize.Width - (AutoScroll && VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0), ClientSize.Height);
                Place(root, new Rectangle(AutoScrollPosition, size), true, 0);
                foreach (var v in visuals.OrderByDescending(v => Depth(v.Key))) v.Value.SendToBack();
            }
            finally { ResumeLayout(false); placing = false; }
            ShowScrollBars();
        }

        // Items that keep more height than the control has are scrolled to, as DevExpress shows a scroll bar then.
        void ShowScrollBars()
        {
            int bottom = visuals.Values.Concat(heights.Keys).Where(c => c.Visible && c.Parent == this).Select(c => c.Bottom - AutoScrollPosition.Y).DefaultIfEmpty(0).Max();
            var min = bottom > ClientSize.Height ? new Size(0, bottom) : Size.Empty;
            if (AutoScrollMinSize != min) AutoScrollMinSize = min;
            if (AutoScroll != (min != Size.Empty)) { AutoScroll = min != Size.Empty; PerformLayout(); }
        }

        static int Depth(BaseLayoutItem i) { int d = 0; for (var p = i.Parent; p != null; p = p.Parent) d++; return d + 1; }

        T Visual<T>(BaseLayoutItem item) where T : Control, new()
        {
            if (!visuals.TryGetValue(item, out var c) || !(c is T))
            {
                c = new T();
                visuals[item] = c;
                Controls.Add(c);
                if (c is TabControl tc2) tc2.Selecting += (s, e) => { if (!placing && e.TabPage?.Tag is LayoutGroup g && !g.PageEnabled) e.Cancel = true; };
                if (c is TabControl tc) tc.SelectedIndexChanged += (s, e) =>
                {
                    if (!placing && item is TabbedGroup t && tc.SelectedTab?.Tag is LayoutGroup g) t.SelectedTabPage = g;
                };
            }
            return (T)c;
        }

        void Hide(BaseLayoutItem item) { if (visuals.TryGetValue(item, out var c)) c.Visible = false; }

        void Place(BaseLayoutItem item, Rectangle r, bool visible, int depth)
        {
            visible &= item.Shown;
            switch (item)
            {
                case LayoutControlItem ci: PlaceItem(ci, r, visible); break;
                case TabbedGroup t: PlaceTabs(t, r, visible, depth); break;
                case LayoutGroup g:
                    var client = r;
                    if (g.GroupBordersVisible && g != root)
                    {
                        var box = Visual<GroupBox>(g);
                        box.Text = g.TextVisible ? g.Text : "";
                        box.Bounds = r;
                        box.Visible = visible;
                        client = new Rectangle(r.X + 6, r.Y + (g.TextVisible ? 20 : 8), r.Width - 12, r.Height - (g.TextVisible ? 26 : 14));
                    }
                    else Hide(g);
                    PlaceChildren(g.Items, client, visible, depth);
                    break;
                default: Hide(item); break;
            }
        }

        void PlaceChildren(IList<BaseLayoutItem> items, Rectangle client, bool visible, int depth)
        {
            if (items.Count == 0) return;
            int w = Math.Max(1, items.Max(i => i.Location.X + i.Size.Width)), h = Math.Max(1, items.Max(i => i.Location.Y + i.Size.Height));
            double sx = (double)client.Width / w;
            var rows = Rows(items, h, client.Height);
            foreach (var i in items)
            {
                int x = client.X + (int)Math.Round(i.Location.X * sx), y = client.Y + rows[i.Location.Y];
                int r = client.X + (int)Math.Round((i.Location.X + i.Size.Width) * sx), b = client.Y + rows[i.Location.Y + i.Size.Height];
                Place(i, new Rectangle(x, y, Math.Max(0, r - x), Math.Max(0, b - y)), visible, depth + 1);
            }
        }

        // Where each row edge of the design goes in a client of that height. Grown, rows scale alike; shrunk, as DevExpress keeps each item's minimum size,
        // a row gives up only the height above what its items keep, and overflows the client once it has none left.
        static Dictionary<int, int> Rows(IList<BaseLayoutItem> items, int h, int height)
        {
            var edges = Edges(items);
            var keep = height < h ? Keep(items, edges) : edges.Skip(1).Select(e => 0.0).ToList();
            double f = Math.Max(0, (height - keep.Sum()) / Math.Max(1, h - keep.Sum())), y = 0;
            var rows = new Dictionary<int, int> { [0] = 0 };
            for (int k = 1; k < edges.Count; k++) rows[edges[k]] = (int)Math.Round(y += keep[k - 1] + (edges[k] - edges[k - 1] - keep[k - 1]) * f);
            return rows;
        }

        static List<int> Edges(IList<BaseLayoutItem> items) => items.SelectMany(i => new[] { i.Location.Y, i.Location.Y + i.Size.Height }).Append(0).Distinct().OrderBy(e => e).ToList();

        // The height each row between two edges keeps: its share of the most any item across it keeps.
        static List<double> Keep(IList<BaseLayoutItem> items, List<int> edges) => edges.Skip(1).Select((e, k) => items
            .Where(i => i.Size.Height > 0 && i.Location.Y <= edges[k] && i.Location.Y + i.Size.Height >= e)
            .Select(i => (double)MinHeight(i) * (e - edges[k]) / i.Size.Height).DefaultIfEmpty(0).Max()).ToList();

        // The height an item keeps however small its layout: an editor of one line its row, any other control a toolbar's line, a group what its items keep.
        static int MinHeight(BaseLayoutItem item)
        {
            switch (item)
            {
                case LayoutControlItem ci: return Math.Min(ci.Size.Height, Math.Max(ci.MinSize.Height, ci.Control == null ? 0 : FixedHeight(ci.Control) ? ci.Size.Height : 31));
                case TabbedGroup t: return (t.ShowTabHeader != DevExpress.Utils.DefaultBoolean.False ? 28 : 0) + t.TabPages.Cast<LayoutGroup>().Select(p => (int)Keep(p.Items, Edges(p.Items)).Sum()).DefaultIfEmpty(0).Max();
                case LayoutGroup g: return (g.GroupBordersVisible ? (g.TextVisible ? 26 : 14) : 0) + (int)Keep(g.Items, Edges(g.Items)).Sum();
                default: return 0;
            }
        }

        void PlaceTabs(TabbedGroup t, Rectangle r, bool visible, int depth)
        {
            var pages = t.TabPages.Cast<LayoutGroup>().Where(p => p.Shown).ToList();
            var sel = pages.Contains(t.SelectedTabPage) ? t.SelectedTabPage : pages.FirstOrDefault();
            var client = r;
            if (t.ShowTabHeader != DevExpress.Utils.DefaultBoolean.False)
            {
                var tc = Visual<TabControl>(t);
                tc.Bounds = r;
                tc.Visible = visible;
                if (!tc.TabPages.Cast<TabPage>().Select(p => p.Tag).SequenceEqual(pages))
                {
                    tc.TabPages.Clear();
                    foreach (var p in pages) tc.TabPages.Add(new TabPage(p.Text) { Tag = p });
                }
                foreach (TabPage tp in tc.TabPages) tp.Text = ((LayoutGroup)tp.Tag).Text;
                if (sel != null) tc.SelectedIndex = pages.IndexOf(sel);
                client = new Rectangle(r.X + 4, r.Y + 24, r.Width - 8, r.Height - 28);
            }
            else Hide(t);
            foreach (var p in t.TabPages.Cast<LayoutGroup>())
            {
                Hide(p);
                PlaceChildren(p.Items, client, visible && p == sel && p.Shown, depth + 1);
            }
        }

        void PlaceItem(LayoutControlItem ci, Rectangle r, bool visible)
        {
            var c = ci.Control;
            if (c != null && hidden.Contains(c)) visible = false;
            var pad = ci.Padding;
            var inner = new Rectangle(r.X + pad.Left, r.Y + pad.Top, Math.Max(0, r.Width - pad.Left - pad.Right), Math.Max(0, r.Height - pad.Top - pad.Bottom));
            if (ci.TextVisible)
            {
                var label = Visual<Label>(ci);
                label.Text = ci.Text;
                label.AutoSize = false;
                label.Visible = visible;
                // Only the caption font is taken from the appearance; its colors and alignment are
                // ignored here, unlike DevExpress.
                if (ci.AppearanceItemCaption.Options.UseFont && ci.AppearanceItemCaption.Font != null) label.Font = ci.AppearanceItemCaption.Font;
                int tw = ci.TextSize.Width > 0 ? ci.TextSize.Width : label.PreferredWidth;
                // An item too narrow for its caption beside its control shows the caption above the control, as its control's design bounds do.
                if (ci.TextLocation == DevExpress.Utils.Locations.Top || tw + ci.TextToControlDistance >= inner.Width)
                {
                    int th = Math.Max(ci.TextSize.Height, label.PreferredHeight);
                    label.Bounds = new Rectangle(inner.X, inner.Y, inner.Width, th);
                    inner = new Rectangle(inner.X, inner.Y + th + 2, inner.Width, Math.Max(0, inner.Height - th - 2));
                }
                else
                {
                    label.TextAlign = ContentAlignment.MiddleLeft;
                    label.Bounds = new Rectangle(inner.X, inner.Y, tw, Math.Min(inner.Height, Math.Max(20, ci.TextSize.Height)));
                    int dist = tw + ci.TextToControlDistance;
                    inner = new Rectangle(inner.X + dist, inner.Y, Math.Max(0, inner.Width - dist), inner.Height);
                }
            }
            else Hide(ci);
            if (c == null) return;
            if (c.Parent != this) Controls.Add(c);
            if (!heights.ContainsKey(c))
            {
                heights[c] = c.Height;
                // A control the program hides (or shows again) while the layout shows keeps that: its item is hidden.
                c.VisibleChanged += (s, e) => { if (!placing && Visible) { if (c.Visible) hidden.Remove(c); else hidden.Add(c); } };
            }
            if (FixedHeight(c)) inner.Height = Math.Min(inner.Height, heights[c]);
            c.Bounds = inner;
            c.Visible = visible;
        }

        static bool FixedHeight(Control c) => c is TextEdit && !(c is MemoEdit) || c is CheckEdit || c is Button || c is Label;
    }
}
