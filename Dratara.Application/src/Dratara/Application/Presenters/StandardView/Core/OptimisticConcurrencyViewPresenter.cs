/*
 * Dialog presenter that holds three versions of an entity and answers with an
 * OptimisticConcurrencyResolution. A saved dialog reports the choice in _resolution, and a
 * canceled one reports Cancel. ShowDialog stores the versions before opening so the view can read
 * them while it fills.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// OK keeps the user's edit, "take theirs" takes the stored record, Cancel goes back to editing.
    /// </summary>
    public abstract class OptimisticConcurrencyViewPresenter<TEntity, TView> : DialogViewPresenter<TView>, IOptimisticConcurrencyViewPresenter
        where TView : IOptimisticConcurrencyView
    {
        /// <summary>
        /// Starts as KeepMine and changes only through TakeTheirs. Because Save always reports
        /// Saved, a saved dialog returns this value.
        /// </summary>
        private OptimisticConcurrencyResolution _resolution = OptimisticConcurrencyResolution.KeepMine;

        protected OptimisticConcurrencyViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        protected TEntity Original { get; private set; }

        protected TEntity Current { get; private set; }

        protected TEntity Stored { get; private set; }

        protected override object SuccessResult => _resolution;

        protected override object CanceledResult => OptimisticConcurrencyResolution.Cancel;

        /// <summary>
        /// Each argument is cast to TEntity, so an object of another type throws
        /// InvalidCastException before the dialog opens.
        /// </summary>
        public void ShowDialog(DialogResultCallback resultCallback, object original, object current, object stored)
        {
            Original = (TEntity)original;
            Current = (TEntity)current;
            Stored = (TEntity)stored;
            OpenDialog(resultCallback);
        }

        public override void LocalizeView()
        {
            View.ButtonOkText = "Keep mine";
            View.ButtonCancelText = "Cancel";
            View.GridColumnNameCaption = "Name";
            View.GridColumnDescriptionCaption = "Description";
        }

        public override DialogSaveResult Save() => DialogSaveResult.Saved;

        public override void TakeTheirs()
        {
            _resolution = OptimisticConcurrencyResolution.TakeTheirs;
        }
    }
}
