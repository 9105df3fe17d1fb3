// Stand-in for DevExpress.XtraLayout.LayoutGroup, LayoutControlGroup, LayoutGroupItemCollection and TabbedGroupsCollection.
using System.Collections.ObjectModel;
using DevExpress.Utils;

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

    public class LayoutGroup : BaseLayoutItem
    {
        bool borders = true;
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        internal TabbedGroup Tabbed;
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => borders; set { borders = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public bool Expanded { get; set; } = true;
        public bool PageEnabled { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlItem AddItem(string text, System.Windows.Forms.Control control)
        {
            var item = new LayoutControlItem { Text = text, Name = control?.Name };
            Items.Add(item);
            item.Control = control;
            return item;
        }
    }
}
