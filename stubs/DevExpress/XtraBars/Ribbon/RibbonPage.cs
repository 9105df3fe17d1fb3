// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPage and RibbonPageCollection.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        string text; bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get => text; set { text = value; Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = ribbon; ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ribbon.Rebuild(); }
    }
}
