/*
 * Assign dialog for the groups of a report definition. The base assign presenter works over a
 * ReportDefinitionGroupDataSource built on the GroupDataService taken from the services, and
 * FillView shows its Items.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    public class ReportDefinitionGroupAssignViewPresenter : AssignViewPresenter<Group, IReportDefinitionGroupAssignView>, IReportDefinitionGroupAssignViewPresenter, IReportDefinitionGroupAssignViewEvents
    {
        /// <summary>
        /// Public, unlike the protected constructors of the other presenters here, so it can also
        /// be created directly.
        /// </summary>
        public ReportDefinitionGroupAssignViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID, new ReportDefinitionGroupDataSource(services.GetService<GroupDataService>()))
        {
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportDefinitionGroupAssignViewPresenter(services, viewUID);

        /// <summary>
        /// ToArray hands the view a copy of the current Items.
        /// </summary>
        public override void FillView() => View.FillControls(Items.ToArray());

        /// <summary>
        /// The test command does nothing in this dialog.
        /// </summary>
        public override void OnTestCommand()
        {
        }
    }
}
