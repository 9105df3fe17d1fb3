/*
 * Creates the five list buttons through the base CreateButton, without glyphs. They are public
 * fields so ListView can hook each click and set its visibility.
 */
using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The toolbar of a list: add, edit, delete, refresh and report.
    /// </summary>
    public class ListControlToolbar : ControlToolbar
    {
        public BarButtonItem btnAdd;
        public BarButtonItem btnEdit;
        public BarButtonItem btnDelete;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnReport;

        public ListControlToolbar()
        {
            btnAdd = CreateButton("Add", null);
            btnEdit = CreateButton("Edit", null);
            btnDelete = CreateButton("Delete", null);
            btnRefresh = CreateButton("Refresh", null);
            btnReport = CreateButton("Report", null);
        }

        /// <summary>
        /// Subscribing adds the handler straight to btnReport.ItemClick, so it runs alongside the
        /// handler ListView attaches there.
        /// </summary>
        public event ItemClickEventHandler ReportButtonClick
        {
            add => btnReport.ItemClick += value;
            remove => btnReport.ItemClick -= value;
        }
    }
}
