/*
 * A generic list view that fills its controls from an array.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Rcp.Application.Views.StandardView
{
    public interface IEntityListView<T> : IListView
    {
        void FillControls(T[] items);
    }
}
