/*
 * Stacks a list view above a details view in a DevExpress layout, with a splitter between them,
 * and exposes the pair to the master-detail base. A subclass passes in both views. They must be
 * WinForms controls, because the layout casts them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>A type screen: the list above the details of its selected row.</summary>
    public abstract class TypeMasterDetailsView : MasterDetailsView
    {
        private readonly IListView _list;
        private readonly IDetailsView _details;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupList;
        private LayoutControlGroup groupDetails;
        private SplitterItem splitterItem1;

        protected TypeMasterDetailsView(IListView list, IDetailsView details, string listCaption)
        {
            _list = list;
            _details = details;
            // Runs after the fields are set because the layout adds _list and _details.
            InitializeComponent(listCaption);
        }

        public override IListView ListView => _list;

        public override IDetailsView DetailsView => _details;

        public override IView CurrentTabDetailsView => _details;

        /// <summary>
        /// The details view is checked first, so a type that matches both returns the details view.
        /// A type that matches neither gives null.
        /// </summary>
        public override IView GetChildView(Type viewType) =>
            viewType.IsInstanceOfType(_details) ? _details : viewType.IsInstanceOfType(_list) ? (IView)_list : null;

        /// <summary>
        /// The splitter hides and shows together with the list.
        /// </summary>
        public override void SetListVisible(bool visible) =>
            groupList.Visibility = splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;

        public override void DisableAdditionalDetailsViews()
        {
        }

        public override void EnableAdditionalDetailsViews()
        {
        }

        /// <summary>
        /// The heights stack to the 600-pixel view: the list spans 0–300, the splitter 300–305 and
        /// the details 305–600.
        /// </summary>
        private void InitializeComponent(string listCaption)
        {
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.Add((Control)_list);
            layoutControl1.Controls.Add((Control)_details);
            groupList = new LayoutControlGroup { Name = "groupList", Text = listCaption, Location = new Point(0, 0), Size = new Size(800, 300) };
            groupList.Items.Add(new LayoutControlItem { Control = (Control)_list, TextVisible = false, Location = new Point(0, 0), Size = new Size(800, 300) });
            splitterItem1 = new SplitterItem { Name = "splitterItem1", Location = new Point(0, 300), Size = new Size(800, 5) };
            groupDetails = new LayoutControlGroup { Name = "groupDetails", Text = "Details", Location = new Point(0, 305), Size = new Size(800, 295) };
            groupDetails.Items.Add(new LayoutControlItem { Control = (Control)_details, TextVisible = false, Location = new Point(0, 0), Size = new Size(800, 295) });
            layoutControlGroup1 = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupList, splitterItem1, groupDetails });
            layoutControl1.Root = layoutControlGroup1;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Size = new Size(800, 600);
        }
    }
}
