/*
 * Editing dialog for one entity. ShowDialog keeps the given record as Original and edits a copy
 * held in Entity. Save reads the view into the copy, validates it and calls DataSource.Update,
 * mapping the answer to a dialog save result. On a conflict, the stored record is fetched and
 * shown beside the original and the edit. KeepMine takes the stored version so the next save goes
 * through; TakeTheirs swaps in the stored record.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Extensions;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Edits a copy of the record; a save that meets a newer version opens the optimistic
    /// concurrency dialog, whose answer keeps the edit over the stored version or takes the stored one.
    /// </summary>
    public abstract class EditViewPresenter<TEntity, TView> : DialogViewPresenter<TView>, IEditViewPresenter
        where TEntity : Entity
        where TView : IEditView
    {
        protected EditViewPresenter(IServiceProvider services, string viewUID, IEntityDataSource<TEntity> dataSource)
            : base(services, viewUID)
        {
            DataSource = dataSource;
        }

        protected IEntityDataSource<TEntity> DataSource { get; private set; }

        protected TEntity Original { get; private set; }

        protected TEntity Stored { get; private set; }

        public TEntity Entity { get; private set; }

        object IEditViewPresenter.Entity => Entity;

        protected override object SuccessResult => EditViewDialogResult.Success;

        protected override object CanceledResult => EditViewDialogResult.Canceled;

        protected override object DeletedByAnotherUserResult => EditViewDialogResult.NodeDataNotExistsInDatasourceAnymore;

        public void ShowDialog(DialogResultCallback resultCallback, object entity)
        {
            Original = (TEntity)entity;
            // Editing a copy leaves Original unchanged for the conflict dialog and for Cancel.
            Entity = Original.Copy();
            OpenDialog(resultCallback);
        }

        protected abstract void ReadView(TEntity entity);

        protected abstract IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter();

        /// <summary>
        /// By default returns a new ValidationResult with nothing added to it.
        /// </summary>
        protected virtual ValidationResult Validate(TEntity entity) => new ValidationResult();

        public override DialogSaveResult Save()
        {
            ReadView(Entity);
            var validationResult = Validate(Entity);
            if (validationResult.HasErrors())
            {
                View.ShowValidatingErrors(validationResult);
                return DialogSaveResult.Invalid;
            }
            try
            {
                // Any result other than Success or DeletedByAnotherUser is treated as a conflict.
                switch (DataSource.Update(Entity))
                {
                    case DataSourceResult.Success:
                        return DialogSaveResult.Saved;
                    case DataSourceResult.DeletedByAnotherUser:
                        return DialogSaveResult.DeletedByAnotherUser;
                    default:
                        return DialogSaveResult.ChangedByAnotherUser;
                }
            }
            catch (Exception e)
            {
                // Kept so that ShowSavingError can log and show the exception.
                LastException = e;
                return DialogSaveResult.Error;
            }
        }

        public override OptimisticConcurrencyResolution ShowModalOptimisticConcurrencyView()
        {
            var result = OptimisticConcurrencyResolution.Cancel;
            Stored = DataSource.Get(Entity.ID);
            if (Stored == null)
            {
                // If the record no longer exists, Cancel sends the dialog back to idle.
                return result;
            }
            // The answer is read after ShowDialog returns. An answer that is not an
            // OptimisticConcurrencyResolution becomes Cancel, and if the callback is never called
            // the result stays Cancel.
            CreateOptimisticConcurrencyViewPresenter().ShowDialog(r => result = r as OptimisticConcurrencyResolution? ?? OptimisticConcurrencyResolution.Cancel, Original, Entity, Stored);
            return result;
        }

        public override void KeepMine()
        {
            // For example, the edit has version 3 and another user saved version 4; Entity takes
            // version 4, and the resave from StateSaving then meets the stored version.
            Entity.Version = Stored.Version;
        }

        public override void TakeTheirs()
        {
            // The stored record becomes the result without a new Update; the dialog is then
            // accepted.
            Entity = Stored;
        }
    }
}
