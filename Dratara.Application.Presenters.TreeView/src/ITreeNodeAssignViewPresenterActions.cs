/*
 * Steps the assign node states call to remove an assignment: confirm with the user, remove it from
 * the datasource, then show and log failures, plus reading operator access level.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeAssignViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage();
        RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource();
        void ShowRemovingAssignError();
        void LogRemovingAssignError();
        void ReadCurrentOperatorNodeAccessLevel();
    }
}
