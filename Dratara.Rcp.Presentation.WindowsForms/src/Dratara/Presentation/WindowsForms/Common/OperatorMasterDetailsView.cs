/*
 * Builds the operator master-details screen. The public constructor creates the list and details
 * views. The private one hands them to the base and keeps typed references to them. Tabs after
 * Details are added once, on the first load, through the virtual ShowAddigionalDetailsView.
 */
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>Operators, with the details and the roles of the selected one.</summary>
    public class OperatorMasterDetailsView : EntityMasterDetailsView, IOperatorMasterDetailsView
    {
        protected OperatorListView operatorListView;
        protected OperatorDetailsView operatorDetailsView;
        protected OperatorRoleAssignedListView operatorRoleAssignedListView = new OperatorRoleAssignedListView();
        private bool _additionalDetailsViewsShown;

        public OperatorMasterDetailsView() : this(new OperatorListView(), new OperatorDetailsView())
        {
        }

        private OperatorMasterDetailsView(OperatorListView list, OperatorDetailsView details) : base(list, details)
        {
            operatorListView = list;
            operatorDetailsView = details;
            Name = "OperatorMasterDetailsView";
        }

        /// <summary>Adds the tabs after the details: the roles here, more in subclasses.</summary>
        public virtual void ShowAddigionalDetailsView()
        {
            // The tab takes the roles view's Caption, so the tab reads Roles.
            AddTab(operatorRoleAssignedListView.Caption, operatorRoleAssignedListView);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (!_additionalDetailsViewsShown)
            {
                // The flag is set before the call, so a repeated OnLoad never adds the tabs a
                // second time.
                _additionalDetailsViewsShown = true;
                ShowAddigionalDetailsView();
            }
            // The tabs exist before base.OnLoad runs.
            base.OnLoad(e);
        }
    }
}
