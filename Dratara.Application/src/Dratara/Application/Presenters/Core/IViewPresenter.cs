/*
 * A presenter that can show its view and that is disposable.
 */
using System;

namespace Dratara.Application.Presenters.Core
{
    public interface IViewPresenter : IBaseViewPresenter, IDisposable
    {
        void ShowView();
    }
}
