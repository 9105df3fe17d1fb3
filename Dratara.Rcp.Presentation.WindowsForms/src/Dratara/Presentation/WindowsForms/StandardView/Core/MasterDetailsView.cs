using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A list beside the details of its selected row, with more details views on tabs.
    /// </summary>
    public abstract class MasterDetailsView : View, IMasterDetailsView
    {
        /// <summary>
        /// True while the subclass enables or disables tab pages, so the page change it causes
        /// is not taken for the user's.
        /// </summary>
        protected bool TabPagesEnableChanging { get; set; }

        public abstract IListView ListView { get; }

        public abstract IDetailsView DetailsView { get; }

        public abstract IView CurrentTabDetailsView { get; }

        public abstract IView GetChildView(Type viewType);

        public abstract void SetListVisible(bool visible);

        public abstract void DisableAdditionalDetailsViews();

        public abstract void EnableAdditionalDetailsViews();

        public void OnRefreshCommand() => (EventsHandler as IViewEvents)?.OnRefreshCommand();

        public void OnCurrentDetailsTabChanged()
        {
            if (!TabPagesEnableChanging)
                (EventsHandler as IMasterDetailsViewEvents)?.OnCurrentDetailsTabChanged();
        }
    }
}
