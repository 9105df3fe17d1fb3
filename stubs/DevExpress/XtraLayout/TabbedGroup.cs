// Stand-in for DevExpress.XtraLayout.LayoutTabPageChangedEventArgs, LayoutTabPageChangedEventHandler and TabbedGroup.
using System;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup page) { Page = page; }
        public LayoutGroup Page { get; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public class TabbedGroup : BaseLayoutItem
    {
        LayoutGroup selected;
        public TabbedGroup() { TabPages = new TabbedGroupsCollection(this); }
        public TabbedGroupsCollection TabPages { get; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public LayoutGroup SelectedTabPage
        {
            get => selected != null && TabPages.Contains(selected) ? selected : TabPages.Cast<LayoutGroup>().FirstOrDefault(p => p.Shown);
            set
            {
                var prev = SelectedTabPage;
                selected = value;
                if (prev != value) { Changed(); SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(value)); }
            }
        }
        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public LayoutControlGroup AddTabPage(string text)
        {
            var page = new LayoutControlGroup { Text = text };
            TabPages.Add(page);
            return page;
        }
        public LayoutGroup AddTabPage(LayoutGroup page)
        {
            TabPages.Add(page);
            return page;
        }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
    }
}
