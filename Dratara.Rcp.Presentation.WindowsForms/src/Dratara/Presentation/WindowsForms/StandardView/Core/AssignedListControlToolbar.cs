using DevExpress.XtraBars;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The toolbar of an assigned list: assign, remove the assignment and refresh.
    /// </summary>
    public class AssignedListControlToolbar : ControlToolbar
    {
        public BarButtonItem btnAssign;
        public BarButtonItem btnRemoveAssign;
        public BarButtonItem btnRefresh;
        public BarButtonItem btnReport;

        public AssignedListControlToolbar()
        {
            btnAssign = CreateButton("Assign", null);
            btnRemoveAssign = CreateButton("Remove", null);
            btnRefresh = CreateButton("Refresh", null);
            btnReport = CreateButton("Report", null);
        }
    }
}
