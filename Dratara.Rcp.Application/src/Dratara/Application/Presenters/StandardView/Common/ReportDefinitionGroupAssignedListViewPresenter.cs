/*
 * Shows the groups of one report definition, whose id arrives through ShowOwner. It keeps its own
 * ReportDefinitionGroupDataSource instead of a base list source, and every fill reads the
 * assignments again. Assigning opens the group assign dialog for the same owner, and removing
 * unassigns the selected rows. A one-state machine with the details idle state is started in the
 * constructor.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Infrastructure.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>The groups of the report definition selected in the list: assign more through the assign dialog, or remove the selected ones.</summary>
    public class ReportDefinitionGroupAssignedListViewPresenter : ViewPresenter<IReportDefinitionGroupAssignedListView>,
        IReportDefinitionGroupAssignedListViewPresenter, IDetailsViewPresenterFSM, IDetailsViewPresenterActions, IAssignedListViewEvents, IReportDefinitionGroupAssignedListViewEvents
    {
        /// <summary>
        /// Built on the GroupDataService; reads and removes assignments for the current owner.
        /// </summary>
        private readonly ReportDefinitionGroupDataSource _source;
        /// <summary>
        /// 0 means no owner: the grid is empty and the assign command returns at once.
        /// </summary>
        private int _ownerId;

        public ReportDefinitionGroupAssignedListViewPresenter(IServiceProvider services, string viewUID) : base(services, viewUID)
        {
            _source = new ReportDefinitionGroupDataSource(services.GetService<GroupDataService>());
            // The idle state has to exist before SetStartingState and StartStateMachine use it.
            StateIdle = new DetailsViewIdleState(this, this);
            SetStartingState(StateIdle);
            StartStateMachine();
        }

        public static IBaseViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewUID) => new ReportDefinitionGroupAssignedListViewPresenter(services, viewUID);

        public IDetailsViewState StateIdle { get; }

        public new IReportDefinitionGroupAssignedListView View => (IReportDefinitionGroupAssignedListView)base.View;

        public override void LocalizeView()
        {
            View.GridColumnNameCaption = "Name";
            View.GridColumnDescriptionCaption = "Description";
        }

        /// <summary>
        /// With a view attached the grid is refilled at once; without one only the id is kept.
        /// </summary>
        public void ShowOwner(int ownerId)
        {
            _ownerId = ownerId;
            if (View != null)
                FillView();
        }

        /// <summary>
        /// Reports success without loading anything; FillView queries the source itself.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Ok;

        /// <summary>
        /// GetAssigned runs on every fill, so each refresh shows the current assignments. An owner
        /// of 0 gives an empty list without a query.
        /// </summary>
        public override void FillView() => View.FillControls(_ownerId == 0 ? new List<Group>() : _source.GetAssigned(_ownerId));

        public void ExecuteEditCommand()
        {
        }

        public void OnSelectedRowChanged()
        {
        }

        public void OnAssignCommand()
        {
            if (_ownerId == 0)
                return;
            // Read right after ShowDialog returns: the list is refilled only if the callback has
            // already set AddViewDialogResult.Success by then; otherwise result stays null.
            object result = null;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IReportDefinitionGroupAssignViewPresenter>().ShowDialog(r => result = r, _ownerId);
            if (Equals(result, AddViewDialogResult.Success))
                FillView();
        }

        public void OnRemoveAssignCommand()
        {
            // One Unassign call per selected id, then a single refill after all of them.
            foreach (var id in View.GetSelectedRowsIds())
                _source.Unassign(_ownerId, id);
            FillView();
        }

        public void OnRefreshCommand() => FillView();

        public void OnTestCommand()
        {
        }
    }
}
