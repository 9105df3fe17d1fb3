/*
 * Work that list states ask of their presenter. The ShowModal and delete methods return results
 * that the adding, editing and deleting states switch on. The row methods then adjust the visible
 * list, and the error methods report failures.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IListViewPresenterActions : IViewPresenterActions
    {
        AddViewDialogResult ShowModalAddingView();
        EditViewDialogResult ShowModalEditingView();
        AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();
        DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource();
        DeletingTransactionExceptionViewDialogResult ShowDeleteTransactionExceptionView();

        void AddRowAndSelectIt();
        void UpdateSelectedRow();
        void RemoveSelectedRow();
        void ShowSelectedRowInfoDeletedByAnotherUser();
        void NotifySelectedRowChanged();

        void ShowFillingError();
        void ShowAddingError();
        void ShowEditingError();
        void ShowDeletingError();
    }
}
