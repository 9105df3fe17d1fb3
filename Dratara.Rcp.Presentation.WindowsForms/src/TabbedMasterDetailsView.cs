/*
 * Hosts a list view and any number of tab views in one layout. The list fills a 400-pixel column
 * on the left and the tab group a 600-pixel column beside it, giving a 1000-by-500 view. The
 * constructor wraps each view in a layout item and also adds it to the layout's own control
 * collection. The tab views are kept in tab order, so index 0 is both the details view and the
 * first page. Page switches are forwarded to OnCurrentDetailsTabChanged, and the pages after the
 * first are enabled or disabled as a set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>A list on the left, and on the right a tab for the details and one for each further details view.</summary>
    public abstract class TabbedMasterDetailsView : MasterDetailsView
    {
        protected readonly LayoutControl layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
        protected readonly TabbedControlGroup tabbedControlGroup = new TabbedControlGroup { Name = "tabbedControlGroup", Location = new Point(400, 0), Size = new Size(600, 500) };
        private readonly LayoutControlItem _listItem;
        private readonly IListView _listView;
        private readonly IView[] _tabViews;

        protected TabbedMasterDetailsView(IListView listView, params (string Caption, IView View)[] tabs)
        {
            _listView = listView;
            // Keeping the views in tab order makes a page's index in the tab group the index of
            // its view. Every view passed in must be a Control, since each one is cast when it is
            // placed in the layout.
            _tabViews = tabs.Select(t => t.View).ToArray();
            _listItem = new LayoutControlItem { Control = (Control)listView, TextVisible = false, Location = new Point(0, 0), Size = new Size(400, 500) };
            layoutControl.Controls.Add((Control)listView);
            foreach (var tab in tabs)
            {
                var page = tabbedControlGroup.AddTabPage(tab.Caption);
                page.Items.Add(new LayoutControlItem { Control = (Control)tab.View, TextVisible = false, Location = new Point(0, 0), Size = new Size(600, 470) });
                layoutControl.Controls.Add((Control)tab.View);
            }
            var root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[] { _listItem, tabbedControlGroup });
            layoutControl.Root = root;
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Size = new Size(1000, 500);
            tabbedControlGroup.SelectedPageChanged += (s, e) => OnCurrentDetailsTabChanged();
        }

        public override IListView ListView => _listView;

        /// <summary>
        /// The first tab's view must implement IDetailsView, or this cast throws.
        /// </summary>
        public override IDetailsView DetailsView => (IDetailsView)_tabViews[0];

        /// <summary>
        /// A negative page index falls back to the first tab's view.
        /// </summary>
        public override IView CurrentTabDetailsView => _tabViews[Math.Max(0, tabbedControlGroup.SelectedTabPageIndex)];

        /// <summary>
        /// Tab views are searched before the list view, in tab order, and the first instance of the
        /// type wins; the result is null if none matches.
        /// </summary>
        public override IView GetChildView(Type viewType) => _tabViews.Concat(new IView[] { _listView }).FirstOrDefault(viewType.IsInstanceOfType);

        public override void SetListVisible(bool visible) => _listItem.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        public override void DisableAdditionalDetailsViews() => SetAdditionalPagesEnabled(false);

        public override void EnableAdditionalDetailsViews() => SetAdditionalPagesEnabled(true);

        private void SetAdditionalPagesEnabled(bool enabled)
        {
            TabPagesEnableChanging = true;
            // Skip(1) leaves the first page, the details, untouched in both cases. The inherited
            // TabPagesEnableChanging flag is true only while the pages are being changed.
            foreach (var page in tabbedControlGroup.TabPages.Cast<LayoutGroup>().Skip(1))
                page.PageEnabled = enabled;
            TabPagesEnableChanging = false;
        }
    }
}
