/*
 * What other presenters use of a list: its selection and change event, refreshing, and command
 * execution through ICommandTarget.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public interface IListViewPresenter : IBaseViewPresenter, ICommandTarget
    {
        event EventHandler SelectedRowChanged;

        object SelectedEntity { get; }

        void UpdateViewFromDatasource();
    }
}
