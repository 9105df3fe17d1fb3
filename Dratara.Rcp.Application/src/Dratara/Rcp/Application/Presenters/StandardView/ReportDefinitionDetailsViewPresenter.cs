/*
 * Shows a report definition read-only, with the labels shared with the add view. The view is
 * filled with the entity and an empty operator list.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public class ReportDefinitionDetailsViewPresenter : DetailsViewPresenter<ReportDefinition, IReportDefinitionDetailsView>, IReportDefinitionDetailsViewPresenter, IReportDefinitionDetailsViewEvents
    {
        public ReportDefinitionDetailsViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportDefinitionDetailsViewPresenter(services, viewUID);

        public override void LocalizeView() => ReportDefinitionAddViewPresenter.Localize(View);

        /// <summary>
        /// The operator list given to the view is always empty.
        /// </summary>
        public override void FillView() => View.FillControls(Entity, new List<Operator>());
    }
}
