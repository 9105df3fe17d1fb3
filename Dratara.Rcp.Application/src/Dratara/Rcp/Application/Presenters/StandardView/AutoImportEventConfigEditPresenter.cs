/*
 * Edits the automatic import configuration through the shared edit presenter. FillView copies the
 * entity into the view, ReadView copies it back, and Validate checks the values before saving. On
 * a concurrency conflict no dialog is shown, and the presenter keeps its own values by taking the
 * stored version number.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Edits the automatic import settings; a save that meets another user's change keeps this one.</summary>
    public class AutoImportEventConfigEditPresenter : EditViewPresenter<AutoImportEventConfig, IAutoImportEventConfigEditView>, IAutoImportEventConfigEditPresenter
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AutoImportEventConfigEditPresenter(services, viewUID);

        protected AutoImportEventConfigEditPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new EntityDataSource<AutoImportEventConfig>(new DataService<AutoImportEventConfig>(services.GetService<Database>())))
        {
        }

        public override void FillView()
        {
            View.Caption = "Automatic import of events";
            View.IsEnabled = Entity.IsEnabled;
            View.FolderPath = Entity.FolderPath;
            View.IntervalMinutes = Entity.IntervalMinutes;
        }

        protected override void ReadView(AutoImportEventConfig entity)
        {
            entity.IsEnabled = View.IsEnabled;
            entity.FolderPath = View.FolderPath;
            // An empty interval becomes 0, which Validate then rejects.
            entity.IntervalMinutes = View.IntervalMinutes ?? 0;
        }

        protected override ValidationResult Validate(AutoImportEventConfig entity)
        {
            var result = new ValidationResult();
            // A folder is required only while import is enabled; a disabled configuration may have
            // none.
            if (entity.IsEnabled && string.IsNullOrWhiteSpace(entity.FolderPath))
                result.AddError("FolderPath", "Choose the folder whose event files are imported.");
            // Applies whether or not import is enabled, so a disabled configuration still needs an
            // interval of 1 or more.
            if (entity.IntervalMinutes < 1)
                result.AddError("IntervalMinutes", "Enter an interval of at least one minute.");
            return result;
        }

        /// <summary>
        /// No conflict view is created; the resolution comes from the override below.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => null;

        public override OptimisticConcurrencyResolution ShowModalOptimisticConcurrencyView() => OptimisticConcurrencyResolution.KeepMine;

        /// <summary>
        /// Copies the stored row's Version onto the edited entity, so the retried save matches it
        /// and writes this user's values.
        /// </summary>
        public override void KeepMine() => Entity.Version = DataSource.Get(Entity.ID).Version;
    }
}
