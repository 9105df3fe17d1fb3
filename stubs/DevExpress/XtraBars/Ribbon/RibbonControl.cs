// Stand-in for DevExpress.XtraBars.Ribbon.RibbonItemStyles, RibbonControlStyle, RibbonControlColorScheme, RibbonPageCategoryAlignment and RibbonControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019 }

    public enum RibbonControlColorScheme { Default, Yellow, Orange, Green, Blue, Purple, DarkBlue }

    public enum RibbonPageCategoryAlignment { Default, Left, Right }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly MenuStrip top = new MenuStrip { Dock = DockStyle.Top };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        int init; bool building;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(QuickToolbarItemLinks);
            QuickToolbarItemLinks.Changed += Rebuild;
            PageHeaderItemLinks.Changed += Rebuild;
            Controls.Add(tabs);
            Controls.Add(top);
            Dock = DockStyle.Top;
            Height = 140;
            tabs.SelectedIndexChanged += (s, e) => { if (!building) SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
        }
        public RibbonPageCollection Pages { get; }
        public BarItemCollection Items { get; } = new BarItemCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public string ApplicationDocumentCaption { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public int MaxItemId { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        /// <summary>
        /// RibbonStyle, ColorScheme and the other look options are only stored in this stub;
        /// DevExpress changes how the ribbon is drawn by them.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }
        public bool Minimized { get => tabs.Height <= 24; set { Height = value ? 24 + top.Height : 140; } }
        public RibbonStatusBar StatusBar { get; set; }
        public object Images { get; set; }
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public event EventHandler SelectedPageChanged;
        public RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { var t = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == value); if (t != null) tabs.SelectedTab = t; }
        }
        public void BeginInit() => init++;
        public void EndInit() { init--; Rebuild(); }

        internal void Rebuild()
        {
            if (init > 0) return;
            building = true;
            try
            {
                var sel = SelectedPage;
                SuspendLayout();
                top.Items.Clear();
                if (ApplicationButtonDropDownControl is PopupMenu menu || !string.IsNullOrEmpty(ApplicationButtonText))
                {
                    // The application button is a plain menu item here, captioned "File" when no
                    // text is set, where DevExpress draws its own application button.
                    var app = new ToolStripMenuItem(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText);
                    app.DropDownItems.Add("");
                    app.DropDownOpening += (s, e) => { app.DropDownItems.Clear(); (ApplicationButtonDropDownControl as PopupMenu)?.ItemLinks.Fill(app.DropDownItems); };
                    top.Items.Add(app);
                }
                QuickToolbarItemLinks.Fill(top.Items);
                foreach (var l in PageHeaderItemLinks) { var t = l.Item.Create(l, false); t.Alignment = ToolStripItemAlignment.Right; top.Items.Add(t); }
                tabs.TabPages.Clear();
                foreach (var p in Pages.Where(p => p.Visible))
                {
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                    foreach (var g in p.Groups.Where(g => g.Visible))
                    {
                        if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                        foreach (var l in g.ItemLinks)
                        {
                            if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                            strip.Items.Add(l.Item.Create(l, (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || l.Item.RibbonStyle == RibbonItemStyles.Default && l.Item.ImageOptions.LargeImage != null));
                        }
                    }
                    var tp = new TabPage(p.Text) { Tag = p };
                    tp.Controls.Add(strip);
                    tabs.TabPages.Add(tp);
                }
                if (sel != null) SelectedPage = sel;
                ResumeLayout();
            }
            finally { building = false; }
        }
    }
}
