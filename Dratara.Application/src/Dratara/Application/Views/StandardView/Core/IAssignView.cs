/*
 * Dialog list that gives one or several selected row ids and can update the selected row.
 */
namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAssignView : IDialog, IListViewLocalizableElements
    {
        object GetSelectedRowId();

        object[] GetSelectedRowIds();

        void UpdateSelectedRow(object data);

        void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
