/*
 * Lets the user pick records to assign to one owner. The owner id is stored before the dialog
 * opens, and the data source's available records for that owner are loaded into Items. Saving
 * assigns each selected row id in turn. Any data-source exception goes into LastException and
 * makes the result Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public abstract class AssignViewPresenter<TEntity, TView> : DialogViewPresenter<TView>, IAssignViewPresenter
        where TView : IAssignView
    {
        protected AssignViewPresenter(IServiceProvider services, string viewUID, IAssignmentDataSource<TEntity> dataSource)
            : base(services, viewUID)
        {
            DataSource = dataSource;
        }

        protected IAssignmentDataSource<TEntity> DataSource { get; private set; }

        protected int OwnerId { get; private set; }

        protected List<TEntity> Items { get; private set; }

        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        public void ShowDialog(DialogResultCallback resultCallback, int ownerId)
        {
            // Set before the dialog opens, so GetDataFromDatasource queries this owner.
            OwnerId = ownerId;
            OpenDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.GridColumnNameCaption = "Name";
            View.GridColumnDescriptionCaption = "Description";
        }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // ToList runs the query here, inside the try, so a failing query is caught now
                // rather than surfacing later when Items is used.
                Items = DataSource.GetAvailable(OwnerId).ToList();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override DialogSaveResult Save()
        {
            try
            {
                // Ids are cast to int and assigned one by one. If one throws, the ids before it
                // have already been passed to Assign, and the result is still Error.
                foreach (var id in View.GetSelectedRowIds())
                {
                    DataSource.Assign(OwnerId, (int)id);
                }
                return DialogSaveResult.Saved;
            }
            catch (Exception e)
            {
                LastException = e;
                return DialogSaveResult.Error;
            }
        }
    }
}
