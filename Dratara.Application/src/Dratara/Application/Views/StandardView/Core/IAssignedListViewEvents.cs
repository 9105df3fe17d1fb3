/*
 * List events: a selection change, plus commands to assign and to remove an assignment.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAssignedListViewEvents : IViewEvents
    {
        void OnSelectedRowChanged();

        void OnAssignCommand();

        void OnRemoveAssignCommand();
    }
}
