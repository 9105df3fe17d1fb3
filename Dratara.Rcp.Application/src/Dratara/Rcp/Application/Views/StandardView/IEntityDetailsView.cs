/*
 * A generic details view that fills its controls from one entity.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEntityDetailsView<T> : IDetailsView
    {
        void FillControls(T entity);
    }
}
