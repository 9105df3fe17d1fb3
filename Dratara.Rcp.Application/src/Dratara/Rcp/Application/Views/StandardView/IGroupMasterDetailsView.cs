/*
 * A master-details view for groups, with no extra members.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IGroupMasterDetailsView : IMasterDetailsView
    {
    }
}
