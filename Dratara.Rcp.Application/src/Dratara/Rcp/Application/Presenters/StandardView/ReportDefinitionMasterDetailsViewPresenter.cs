/*
 * Links the report definition list, the details of the selected definition, and the list of groups
 * assigned to it. A change of the selected row passes the definition's ID to the groups list. That
 * list gets its view from the parent view once the parent view is set.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Rcp.Application.Presenters.StandardView
{
    /// <summary>The report definitions with the selected one's details and, on a second tab, its groups.</summary>
    public class ReportDefinitionMasterDetailsViewPresenter : MasterDetailsViewPresenter<IReportDefinitionMasterDetailsView>, IReportDefinitionMasterDetailsViewPresenter, IReportDefinitionMasterDetailsViewEvents
    {
        private readonly IReportDefinitionGroupAssignedListViewPresenter _groups;

        public ReportDefinitionMasterDetailsViewPresenter(IServiceProvider services, string viewUID)
            : base(services, viewUID,
                services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportDefinitionListViewPresenter>(),
                services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportDefinitionDetailsViewPresenter>())
        {
            _groups = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportDefinitionGroupAssignedListViewPresenter>();
            // With no selection, or a row that is not a ReportDefinition, the groups list is given
            // owner 0 rather than null.
            ListViewPresenter.SelectedRowChanged += (s, e) => _groups.ShowOwner((ListViewPresenter.SelectedEntity as ReportDefinition)?.ID ?? 0);
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportDefinitionMasterDetailsViewPresenter(services, viewUID);

        protected override void SetView(IBaseView view)
        {
            // The base call sets View, which is needed before the child view can be found in it.
            base.SetView(view);
            // The groups view is found by its interface type. When the view is cleared, the groups
            // presenter keeps its old view.
            if (view != null)
                _groups.View = View.GetChildView(typeof(IReportDefinitionGroupAssignedListView));
        }

        public override void LocalizeView()
        {
            View.ListReportDefinitionHeaderText = "Report definitions";
            View.DetailsReportDefinitionHeaderText = "Report definition";
            View.TabDetailsText = "Details";
            // The second tab, which shows the groups, is labelled here.
            View.TabDateListText = "Groups";
        }
    }
}
