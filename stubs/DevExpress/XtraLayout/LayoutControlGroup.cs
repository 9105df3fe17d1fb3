// Stand-in for DevExpress.XtraLayout.LayoutControlGroup.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlItem AddItem(string text, System.Windows.Forms.Control control)
        {
            var item = new LayoutControlItem { Text = text, Name = control?.Name };
            Items.Add(item);
            item.Control = control;
            return item;
        }

        public LayoutControlItem AddItem() => AddItem(new LayoutControlItem());

        public LayoutControlItem AddItem(LayoutControlItem item)
        {
            if (!Items.Contains(item))
                Items.Add(item);
            return item;
        }
    }
}
