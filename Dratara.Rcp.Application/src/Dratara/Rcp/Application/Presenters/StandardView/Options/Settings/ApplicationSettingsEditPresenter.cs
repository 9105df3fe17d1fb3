/*
 * Edits the application settings. It labels the form, fills it from the loaded ApplicationSettings
 * entity and copies the two values back on save, storing them through a SettingsDataSource over
 * the Database service. A conflicting change saved meanwhile is not compared field by field: the
 * user gets a fixed message and the edit is cancelled.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class ApplicationSettingsEditPresenter : EditViewPresenter<ApplicationSettings, IApplicationSettingsEditView>, IApplicationSettingsEditPresenter
    {
        /// <summary>
        /// The e-mail account editor shows this same text on a conflict, so a change here affects
        /// both editors.
        /// </summary>
        public const string ChangedByAnotherUserText = "Another user has changed the settings meanwhile. Cancel and open them again.";

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ApplicationSettingsEditPresenter(services, viewUID);

        protected ApplicationSettingsEditPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new SettingsDataSource<ApplicationSettings>(services.GetService<Database>()))
        {
        }

        public override void LocalizeView()
        {
            // The base labels are set first, so the captions below are applied on top of them.
            base.LocalizeView();
            View.LabelName = "Application settings";
            View.LabelLayoutControlGroupCommonSettings = "Common settings";
            View.LabelCheckUpdatesBeforeStart = "Check for updates before the start";
            View.LabelWinterSummerTime = "Change between winter and summer time";
        }

        public override void FillView() => View.FillControls(Entity.CheckUpdatesBeforeStart, Entity.WinterSummerTime);

        protected override void ReadView(ApplicationSettings entity)
        {
            entity.CheckUpdatesBeforeStart = View.CheckUpdatesBeforeStart;
            entity.WinterSummerTime = View.WinterSummerTime;
        }

        /// <summary>
        /// No conflict-comparison presenter is created for settings; the override below reports a
        /// conflict with a message instead.
        /// </summary>
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => null;

        public override OptimisticConcurrencyResolution ShowModalOptimisticConcurrencyView()
        {
            // Resolving as Cancel drops the user's edit, which matches the message telling them to
            // cancel and reopen the settings.
            View.ShowError(ChangedByAnotherUserText);
            return OptimisticConcurrencyResolution.Cancel;
        }
    }
}
