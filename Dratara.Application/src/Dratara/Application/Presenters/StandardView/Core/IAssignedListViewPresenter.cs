using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IAssignedListViewPresenter : IBaseViewPresenter
    {
        /// <summary>Shows the records assigned to the owner, or none for null.</summary>
        void ShowOwner(int? ownerId);
    }
}
