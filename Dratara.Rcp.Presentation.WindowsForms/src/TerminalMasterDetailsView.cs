/*
 * A terminal master-details view with the list stacked above the details. It has a 330-pixel
 * Terminals group, a 6-pixel splitter at y 330 and a 200-pixel Details group at y 336, inside an
 * 800-by-540 view. The details view is the only tab, so the current-tab and details properties
 * return the same view. There are no further details views, so the enable and disable methods do
 * nothing.
 */
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class TerminalMasterDetailsView : MasterDetailsView, ITerminalMasterDetailsView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup TerminalList;
        private LayoutControlGroup TerminalDetails;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private SplitterItem splitterItem1;
        private TerminalListView TerminalListControl;
        private TerminalDetailsView TerminalDetailControl;

        public TerminalMasterDetailsView()
        {
            InitializeComponent();
        }

        public override IListView ListView => TerminalListControl;

        public override IDetailsView DetailsView => TerminalDetailControl;

        public override IView CurrentTabDetailsView => TerminalDetailControl;

        /// <summary>
        /// This returns the details view when the requested type is its type or a base type or
        /// interface of it, and null otherwise; the list view is never returned.
        /// </summary>
        public override IView GetChildView(Type viewType) => viewType.IsAssignableFrom(TerminalDetailControl.GetType()) ? TerminalDetailControl : null;

        public override void SetListVisible(bool visible)
        {
            // The splitter is hidden together with the list, which leaves the details alone in the
            // layout.
            TerminalList.Visibility = splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override void DisableAdditionalDetailsViews()
        {
        }

        public override void EnableAdditionalDetailsViews()
        {
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.TerminalListControl = new TerminalListView();
            this.TerminalDetailControl = new TerminalDetailsView();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.TerminalList = new LayoutControlGroup();
            this.TerminalDetails = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.splitterItem1 = new SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.TerminalListControl);
            this.layoutControl1.Controls.Add(this.TerminalDetailControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.TerminalListControl.Name = "TerminalListControl";
            this.TerminalDetailControl.Name = "TerminalDetailControl";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.TerminalList, this.splitterItem1, this.TerminalDetails });
            // 
            // TerminalList
            // 
            this.TerminalList.Text = "Terminals";
            this.TerminalList.Location = new System.Drawing.Point(0, 0);
            this.TerminalList.Size = new System.Drawing.Size(800, 330);
            this.TerminalList.Items.Add(this.layoutControlItem1);
            this.layoutControlItem1.Control = this.TerminalListControl;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Size = new System.Drawing.Size(800, 330);
            this.splitterItem1.Location = new System.Drawing.Point(0, 330);
            this.splitterItem1.Size = new System.Drawing.Size(800, 6);
            // 
            // TerminalDetails
            // 
            this.TerminalDetails.Text = "Details";
            this.TerminalDetails.Location = new System.Drawing.Point(0, 336);
            this.TerminalDetails.Size = new System.Drawing.Size(800, 200);
            this.TerminalDetails.Items.Add(this.layoutControlItem2);
            this.layoutControlItem2.Control = this.TerminalDetailControl;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Size = new System.Drawing.Size(800, 200);
            // 
            // TerminalMasterDetailsView
            // 
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.Name = "TerminalMasterDetailsView";
            this.Size = new System.Drawing.Size(800, 540);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
