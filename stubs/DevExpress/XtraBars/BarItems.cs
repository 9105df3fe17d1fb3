// Stand-in for the DevExpress.XtraBars items: BarButtonItem, BarCheckItem, BarSubItem, BarStaticItem, BarEditItem, BarToolbarsListItem and BarMdiChildrenListItem.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; Update(); } }
        internal protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }
        internal protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (t is ToolStripButton b) b.Checked = down;
            if (t is ToolStripMenuItem m) m.Checked = down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked { get => check; set { if (check == value) return; check = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        internal protected override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        internal protected override void Apply(ToolStripItem t) { base.Apply(t); if (t is ToolStripButton b) b.Checked = check; }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() => ItemLinks.Clear();
        internal protected virtual void FillMenu(ToolStripItemCollection items) => ItemLinks.Fill(items);
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var b = new ToolStripDropDownButton();
            if (large) b.TextImageRelation = TextImageRelation.ImageAboveText;
            b.DropDownItems.Add("");
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                Popup?.Invoke(this, EventArgs.Empty);
                OnClick(link);
                FillMenu(b.DropDownItems);
            };
            return b;
        }
    }

    public class BarToolbarsListItem : BarSubItem
    {
        internal protected override void FillMenu(ToolStripItemCollection items)
        {
            foreach (var bar in Manager?.Bars.ToList() ?? new System.Collections.Generic.List<Bar>())
            {
                var b = bar;
                var m = new ToolStripMenuItem(b.Text ?? b.BarName) { Checked = b.Visible };
                m.Click += (s, e) => b.Visible = !b.Visible;
                items.Add(m);
            }
        }
    }

    public class BarMdiChildrenListItem : BarSubItem
    {
        public bool ShowMenuCaption { get; set; }
        internal protected override void FillMenu(ToolStripItemCollection items)
        {
            var form = Manager?.Form as Form ?? Form.ActiveForm;
            foreach (var child in form?.MdiChildren ?? new Form[0])
            {
                var c = child;
                var m = new ToolStripMenuItem(c.Text) { Checked = c == form.ActiveMdiChild };
                m.Click += (s, e) => c.Activate();
                items.Add(m);
            }
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => OnClick(link);
            return l;
        }
        internal protected override void Apply(ToolStripItem t)
        {
            base.Apply(t);
            if (Width > 0 && AutoSize == BarStaticItemSize.None) { t.AutoSize = false; t.Width = Width; }
            t.Spring(AutoSize == BarStaticItemSize.Spring);
        }
    }

    public class BarEditItem : BarItem
    {
        object value; RepositoryItem edit;
        public RepositoryItem Edit { get => edit; set { edit = value; Update(); } }
        public object EditValue { get => value; set { if (Equals(this.value, value)) return; this.value = value; Update(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public int EditWidth { get; set; } = 100;
        public bool CanOpenEdit { get; set; } = true;
        public event EventHandler EditValueChanged;
        internal protected override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            var editor = edit?.CreateEditor() ?? new TextEdit();
            if (edit != null) editor.Attach(edit);
            editor.Width = EditWidth;
            editor.EditValue = value;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, BackColor = Color.Transparent, Margin = Padding.Empty };
            panel.Controls.Add(new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(2, 6, 2, 0) });
            panel.Controls.Add(editor);
            return new ToolStripControlHost(panel) { AutoSize = true };
        }
        internal protected override void Apply(ToolStripItem t)
        {
            t.Visible = IsVisible && (Links.Count == 0 || Links.Any(l => l.Visible));
            t.Enabled = Enabled;
            if (!(t is ToolStripControlHost h)) return;
            var label = (Label)h.Control.Controls[0];
            label.Text = Caption;
            label.Visible = !string.IsNullOrEmpty(Caption);
            var editor = (BaseEdit)h.Control.Controls[1];
            if (!Equals(editor.EditValue, value)) editor.EditValue = value;
            editor.Enabled = CanOpenEdit;
        }
    }

    internal static class ToolStripItemExtensions
    {
        internal static void Spring(this ToolStripItem t, bool spring) { if (t is ToolStripStatusLabel s) s.Spring = spring; }
    }
}
