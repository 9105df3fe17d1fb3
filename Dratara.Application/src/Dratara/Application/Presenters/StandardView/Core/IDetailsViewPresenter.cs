using Dratara.Application.Presenters.Core;
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IDetailsViewPresenter : IBaseViewPresenter, ICommandTarget
    {
        /// <summary>
        /// Shows the record, or clears the view for null.
        /// </summary>
        void ShowEntity(object entity);
    }
}
