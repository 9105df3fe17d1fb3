// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroup and RibbonPageGroupCollection.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        string text;
        public RibbonPageGroup() { ItemLinks.Changed += () => Page?.Ribbon?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get => text; set { text = value; Page?.Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        /// <summary>
        /// Changing it does not rebuild the ribbon here; in DevExpress the group hides or shows at
        /// once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = page; page.Ribbon?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); page.Ribbon?.Rebuild(); }
    }
}
