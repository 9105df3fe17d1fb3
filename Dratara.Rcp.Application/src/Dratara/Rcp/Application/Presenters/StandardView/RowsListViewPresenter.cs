/*
 * Base for list presenters whose view shows the items as rows. It adds a Copy helper that opens a
 * copy dialog for the selected item and, on success, appends the copy to Items and to the view's
 * rows.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>A list presenter whose view shows the records as rows; it can also list a copy made of the selected one.</summary>
    public abstract class RowsListViewPresenter<T, TView> : ListViewPresenter<T, TView>
        where T : Entity
        where TView : IEntityRowsListView<T>
    {
        protected RowsListViewPresenter(IServiceProvider services, string viewUID, IEntityDataSource<T> dataSource)
            : base(services, viewUID, dataSource)
        {
        }

        protected IViewPresenterManager Presenters => Services.GetService<IViewPresenterManager>();

        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// Does nothing without a selection. The result is read as soon as ShowDialog returns, so
        /// the copy is added only if the dialog reported Success by then. Any result that is not an
        /// AddViewDialogResult counts as Canceled. The copy goes into Items and the view only, with
        /// no data source call here.
        /// </summary>
        protected void Copy(ICopyViewPresenter presenter)
        {
            var source = SelectedEntity;
            if (source == null)
                return;
            var result = AddViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = r as AddViewDialogResult? ?? AddViewDialogResult.Canceled, source);
            if (result != AddViewDialogResult.Success)
                return;
            var copy = (T)presenter.Entity;
            Items.Add(copy);
            View.AddRowAndSelectIt(copy);
        }
    }
}
