using System;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Presenters.Core
{
    public interface IBaseViewPresenter
    {
        IBaseView View { get; set; }

        /// <summary>
        /// The view interface that the view loader makes a view for.
        /// </summary>
        Type ViewType { get; }

        object Parameters { get; }
    }
}
