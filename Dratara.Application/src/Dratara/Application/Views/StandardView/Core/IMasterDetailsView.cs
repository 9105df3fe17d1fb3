/*
 * Combines a list with a details view and extra detail tabs. Child views are found by type, the
 * list can be hidden, and the extra detail views can be disabled or enabled.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IMasterDetailsView : IView, ICommandSource
    {
        IListView ListView { get; }

        IDetailsView DetailsView { get; }

        IView CurrentTabDetailsView { get; }

        IView GetChildView(Type viewType);

        void SetListVisible(bool visible);

        void DisableAdditionalDetailsViews();

        void EnableAdditionalDetailsViews();
    }
}
