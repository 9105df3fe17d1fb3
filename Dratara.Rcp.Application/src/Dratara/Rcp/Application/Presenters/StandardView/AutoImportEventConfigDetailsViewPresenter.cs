/*
 * Details view for the single automatic import configuration. Nothing is loaded through the base
 * data source; FillView reads the configuration afresh from the database each time. Edit opens the
 * edit presenter on that configuration and refills on success.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Application.Services;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>Shows the automatic import settings; Edit opens their edit dialog.</summary>
    public class AutoImportEventConfigDetailsViewPresenter : DetailsViewPresenter<AutoImportEventConfig, IAutoImportEventConfigDetailsView>, IAutoImportEventConfigDetailsViewPresenter, IDetailsViewEvents
    {
        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new AutoImportEventConfigDetailsViewPresenter(services, viewUID);

        protected AutoImportEventConfigDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        /// <summary>
        /// Each access runs GetConfig again, so the dialog and the refill below each get their own
        /// fresh read.
        /// </summary>
        private AutoImportEventConfig Config => AutoImportEventService.GetConfig(Services.GetService<Database>());

        /// <summary>
        /// Reports success without loading anything; the data comes from Config.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        public override void FillView() => View.FillControls(Config);

        public new void OnEditCommand()
        {
            var result = EditViewDialogResult.Canceled;
            // The callback stores the dialog result; the refill below sees it only if the callback
            // runs before ShowDialog returns.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAutoImportEventConfigEditPresenter>().ShowDialog(r => result = (EditViewDialogResult)r, Config);
            if (result == EditViewDialogResult.Success)
                FillView();
        }
    }
}
