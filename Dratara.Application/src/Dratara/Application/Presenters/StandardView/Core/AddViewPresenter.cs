/*
 * Adds one entity through a dialog. On save, the subclass fills a fresh TEntity from the view, the
 * entity is validated, and it is passed to the data source. Only after Add succeeds is it exposed
 * through Entity. Validation errors keep the dialog open with the errors shown, while a
 * data-source exception is stored in LastException and reported as Error.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    public abstract class AddViewPresenter<TEntity, TView> : DialogViewPresenter<TView>, IAddViewPresenter
        where TEntity : Entity, new()
        where TView : IAddView
    {
        protected AddViewPresenter(IServiceProvider services, string viewUID, IEntityDataSource<TEntity> dataSource)
            : base(services, viewUID)
        {
            DataSource = dataSource;
        }

        protected IEntityDataSource<TEntity> DataSource { get; private set; }

        /// <summary>
        /// Null until the first successful save, so a dialog that is canceled or fails the first
        /// time leaves it unset.
        /// </summary>
        public TEntity Entity { get; private set; }

        object IAddViewPresenter.Entity => Entity;

        protected override object SuccessResult => AddViewDialogResult.Success;

        protected override object CanceledResult => AddViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.AddingErrorText;

        public void ShowDialog(DialogResultCallback resultCallback) => OpenDialog(resultCallback);

        protected abstract void ReadView(TEntity entity);

        /// <summary>
        /// The default result has no errors, so subclasses without checks go straight to Add.
        /// </summary>
        protected virtual ValidationResult Validate(TEntity entity) => new ValidationResult();

        public override DialogSaveResult Save()
        {
            var entity = new TEntity();
            ReadView(entity);
            var validationResult = Validate(entity);
            if (validationResult.HasErrors())
            {
                View.ShowValidatingErrors(validationResult);
                return DialogSaveResult.Invalid;
            }
            try
            {
                DataSource.Add(entity);
                // Assigned after Add, so Entity never holds a record whose add threw.
                Entity = entity;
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
