namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    partial class WorkHistoryItemsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.addEventPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.editAbsencePopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.reviseCurrentDefinitionPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.showSelectedDayPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.addEventPopupMenuItem.Caption = "Add event";
            this.addEventPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addEventPopupMenuItem_ItemClick);
            this.editAbsencePopupMenuItem.Caption = "Edit absence";
            this.editAbsencePopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editAbsencePopupMenuItem_ItemClick);
            this.reviseCurrentDefinitionPopupMenuItem.Caption = "Revise the day definition";
            this.reviseCurrentDefinitionPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reviseCurrentDefinitionPopupMenuItem_ItemClick);
            this.showSelectedDayPopupMenuItem.Caption = "Show the selected day";
            this.showSelectedDayPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showSelectedDayPopupMenuItem_ItemClick);
            this.reportPopupMenuItem.Caption = "Report";
            this.reportPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportPopupMenuItem_ItemClick);
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.addEventPopupMenuItem, this.editAbsencePopupMenuItem, this.reviseCurrentDefinitionPopupMenuItem, this.showSelectedDayPopupMenuItem, this.reportPopupMenuItem });
            this.barManager1.Form = this;
            this.popupMenu1.AddItem(this.addEventPopupMenuItem);
            this.popupMenu1.AddItem(this.editAbsencePopupMenuItem);
            this.popupMenu1.AddItem(this.reviseCurrentDefinitionPopupMenuItem);
            this.popupMenu1.AddItem(this.showSelectedDayPopupMenuItem);
            this.popupMenu1.AddItem(this.reportPopupMenuItem);
            this.popupMenu1.Manager = this.barManager1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.Controls.Add(this.gridControl1);
            this.Name = "WorkHistoryItemsControl";
            this.Size = new System.Drawing.Size(900, 340);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        internal DevExpress.XtraBars.BarButtonItem addEventPopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem editAbsencePopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem reviseCurrentDefinitionPopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem showSelectedDayPopupMenuItem;
        internal DevExpress.XtraBars.BarButtonItem reportPopupMenuItem;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
