/*
 * List of assigned items whose selected rows can be read as one id or as an int array, and can be
 * updated or removed; new rows are added and then selected.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IAssignedListView : IView, ICommandSource, IListViewLocalizableElements
    {
        object GetSelectedRowId();

        int[] GetSelectedRowsIds();

        void UpdateSelectedRow(object data);

        void AddRowsAndSelectIt(object data);

        void RemoveSelectedRow();

        void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
