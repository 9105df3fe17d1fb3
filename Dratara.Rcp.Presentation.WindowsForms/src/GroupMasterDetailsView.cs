/*
 * Pairs the group list and details views in the generic master-details view, under the caption
 * "Groups".
 */
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class GroupMasterDetailsView : TypeMasterDetailsView, IGroupMasterDetailsView
    {
        public GroupMasterDetailsView() : base(new GroupListView(), new GroupDetailsView(), "Groups")
        {
        }
    }
}
