/*
 * Contract for a dialog that displays the given exception.
 */
using System;

namespace Dratara.Application.Presenters.StandardView
{
    public interface IUnhandledExceptionViewPresenter
    {
        void ShowDialog(Exception exception);
    }
}
