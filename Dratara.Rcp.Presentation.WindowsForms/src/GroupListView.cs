using DevExpress.XtraBars;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The list of groups, with a button that assigns employees to the selected group.</summary>
    public class GroupListView : TypeListView<Group>, IGroupListView
    {
        protected BarButtonItem btnAssignEmployees;

        public GroupListView()
        {
            btnAssignEmployees = ListControlToolbar.AddBarButton("btnAssignEmployees", "Assign employees", -1, null, true, BarItemLinkAlignment.Default);
            btnAssignEmployees.ItemClick += (s, e) => (EventsHandler as IGroupListViewEvents)?.OnAssignEmployeesCommand();
        }
    }
}
