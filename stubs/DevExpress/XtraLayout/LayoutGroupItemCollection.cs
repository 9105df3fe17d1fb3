// Stand-in for DevExpress.XtraLayout.LayoutGroupItemCollection and TabbedGroupsCollection.
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly BaseLayoutItem owner;
        internal LayoutGroupItemCollection(BaseLayoutItem owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner as LayoutGroup ?? owner.Parent;
            if (owner is TabbedGroup t) ((LayoutGroup)item).Tabbed = t;
            owner.Changed();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Changed(); }
    }

    public class TabbedGroupsCollection : LayoutGroupItemCollection
    {
        internal TabbedGroupsCollection(TabbedGroup owner) : base(owner) { }
        public new LayoutGroup this[int index] => (LayoutGroup)base[index];
    }
}
