using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IListView : IView, ICommandSource, IListViewLocalizableElements
    {
        object GetSelectedRowId();

        void UpdateSelectedRow(object data);

        void AddRowAndSelectIt(object data);

        void RemoveSelectedRow();

        void ShowSelectedRowInfoDeletedByAnotherUser();

        /// <summary>
        /// Asks the user a yes/no question; true for yes.
        /// </summary>
        bool ShowQueryMessage(string message);
    }
}
