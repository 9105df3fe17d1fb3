/*
 * Shows automatic import results in a read-only grid that fills the dialog, with the base dialog's
 * Cancel button hidden. FillResults binds the given list as the grid's data.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>Each file the automatic import took: when, how many events it added, or why it failed.</summary>
    public class AutoImportEventResultsView : DialogView, IAutoImportEventResultsView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl gridControl;
        private GridView gridView;

        public AutoImportEventResultsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns bind by the property names ImportedOn, FileName, ImportedCount and Error, so
        /// renaming those properties leaves the matching columns empty.
        /// </summary>
        public void FillResults(IList<AutoImportEventResult> results) => gridControl.DataSource = results;

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.gridControl = new GridControl { Name = "gridControl" };
            this.gridView = new GridView { Name = "gridView" };
            this.layoutControl1.BeginInit();
            this.gridControl.MainView = this.gridView;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("ImportedOn", 0).Caption("Time").DisplayFormatString("yyyy-MM-dd HH:mm:ss", DevExpress.Utils.FormatType.DateTime).Width(130));
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("FileName", 1).Caption("File").Width(200));
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("ImportedCount", 2).Caption("Events").Width(60));
            this.gridView.Columns.Add(GridControlHelper.CreateColumn("Error", 3).Caption("Error").Width(250));
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.Add(new LayoutControlItem { Control = this.gridControl, TextVisible = false, Size = new System.Drawing.Size(640, 300) });
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.layoutControl1.EndInit();
            this.btnCancel.Visible = false;
            this.Name = "AutoImportEventResultsView";
            this.Size = new System.Drawing.Size(660, 360);
        }
    }
}
