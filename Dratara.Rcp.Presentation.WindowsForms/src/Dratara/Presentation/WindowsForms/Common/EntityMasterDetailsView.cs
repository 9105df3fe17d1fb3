/*
 * Lays out a list control above a tabbed group. The first tab holds the details control, and later
 * tabs hold views that subclasses add through AddTab. The list and details controls are passed in
 * and cast to their view interfaces whenever asked for. A child view is found by searching the
 * details control first, then every tab's controls, for the first instance of the requested type.
 * Enabling or disabling the additional views changes every tab except the first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>A list above tabs: the details of the selected row first, then the additional details views.</summary>
    public abstract class EntityMasterDetailsView : MasterDetailsView
    {
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected LayoutControlItem listItem;
        protected TabbedControlGroup tabbedControlGroup;
        private readonly Control _list;
        private readonly Control _details;

        protected EntityMasterDetailsView(Control list, Control details)
        {
            _list = list;
            _details = details;
            // Both fields are set before InitializeComponent, which places them in the layout.
            InitializeComponent();
        }

        public override IListView ListView => (IListView)_list;

        public override IDetailsView DetailsView => (IDetailsView)_details;

        /// <summary>
        /// Returns the control of the first layout item on the selected tab, or null when no tab is
        /// selected. First throws if the selected tab holds no layout item.
        /// </summary>
        public override IView CurrentTabDetailsView => (IView)tabbedControlGroup.SelectedTabPage?.Items.OfType<LayoutControlItem>().First().Control;

        /// <summary>
        /// The details control is checked first, so a type it matches wins over any tab's view. The
        /// result is null when nothing matches or the match is not an IView.
        /// </summary>
        public override IView GetChildView(Type viewType) => new[] { _details }
            .Concat(tabbedControlGroup.TabPages.SelectMany(p => ((LayoutGroup)p).Items.OfType<LayoutControlItem>()).Select(i => i.Control))
            .FirstOrDefault(viewType.IsInstanceOfType) as IView;

        public override void SetListVisible(bool visible) => listItem.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;

        public override void DisableAdditionalDetailsViews() => EnablePages(false);

        public override void EnableAdditionalDetailsViews() => EnablePages(true);

        private void EnablePages(bool enabled)
        {
            // TabPagesEnableChanging stays true only while the pages are being switched.
            TabPagesEnableChanging = true;
            // Skip(1) passes over the Details tab, which InitializeComponent adds first, so that
            // tab is never disabled.
            foreach (LayoutGroup page in tabbedControlGroup.TabPages.Skip(1))
                page.PageEnabled = enabled;
            TabPagesEnableChanging = false;
        }

        /// <summary>Adds a tab holding the view.</summary>
        protected void AddTab(string caption, Control view)
        {
            // The view joins the layout control's controls before a tab item wraps it, and each
            // new tab item is 800 by 300.
            layoutControl1.Controls.Add(view);
            var page = tabbedControlGroup.AddTabPage(caption);
            var item = page.AddItem(caption, view);
            item.TextVisible = false;
            item.Size = new Size(800, 300);
        }

        /// <summary>
        /// The list is 300 high and the tab group starts at y 300 just below it, so together they
        /// fill the 800 by 600 view.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = ViewLayout.Create(this, out layoutControlGroup1);
            layoutControl1.Controls.Add(_list);
            listItem = layoutControlGroup1.AddItem("List", _list);
            listItem.TextVisible = false;
            listItem.Size = new Size(800, 300);
            tabbedControlGroup = new TabbedControlGroup { Name = "tabbedControlGroup", Location = new Point(0, 300), Size = new Size(800, 300) };
            layoutControlGroup1.Items.Add(tabbedControlGroup);
            tabbedControlGroup.SelectedPageChanged += (s, e) => OnCurrentDetailsTabChanged();
            AddTab("Details", _details);
            Size = new Size(800, 600);
        }
    }
}
