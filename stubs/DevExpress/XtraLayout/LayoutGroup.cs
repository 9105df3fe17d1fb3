// Stand-in for DevExpress.XtraLayout.LayoutGroup.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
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
        /// <summary>
        /// Only stored; a collapsed group still places its items here, unlike DevExpress, which
        /// hides them.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool PageEnabled { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }
}
