/*
 * Adds a third details tab to the operator master-details view, listing the groups assigned to the
 * operator. The group list view is created lazily by whichever of GetChildView or
 * AddTabAssignedGroups runs first. After that, the tab, GetChildView and CurrentTabDetailsView all
 * share it. ShowAddigionalDetailsView adds the tab after the base's own additional views, and
 * CurrentTabDetailsView maps the selected tab index back to its view.
 */
using DevExpress.XtraLayout;
using Dratara.Rcp.Application.Views.StandardView;
using System;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class RcpOperatorMasterDetailsView : OperatorMasterDetailsView, IRcpOperatorMasterDetailsView
    {
        private OperatorGroupAssignedListView _rcpOperatorGroupAssignedListView;

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {

                // Treats index 2 as the groups tab, so the tab order built by the base and by
                // AddTabAssignedGroups must match this mapping; any other index throws
                // ApplicationException.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return operatorDetailsView;
                    case 1:
                        return operatorRoleAssignedListView;
                    case 2:
                        return _rcpOperatorGroupAssignedListView;
                    default:
                        throw new System.ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override IView GetChildView(Type viewType)
        {
            // Checks run in order, so a type that fits more than one view resolves to the earliest
            // match.
            if (viewType.IsInstanceOfType(operatorDetailsView))
                return operatorDetailsView;

            if (viewType.IsInstanceOfType(operatorRoleAssignedListView))
                return operatorRoleAssignedListView;

            // Creates the group view on the first call that gets this far, even when another type
            // is asked for; null is returned if no view fits.
            if (_rcpOperatorGroupAssignedListView == null)
                _rcpOperatorGroupAssignedListView = new OperatorGroupAssignedListView();

            if (_rcpOperatorGroupAssignedListView != null && viewType.IsInstanceOfType(_rcpOperatorGroupAssignedListView))
                return _rcpOperatorGroupAssignedListView;

            return null;
        }

        public override void ShowAddigionalDetailsView()
        {
            base.ShowAddigionalDetailsView();
            AddTabAssignedGroups();

        }

        private void AddTabAssignedGroups()
        {
            if (_rcpOperatorGroupAssignedListView == null)
                _rcpOperatorGroupAssignedListView = new OperatorGroupAssignedListView();

            // The tab's name and heading come from the group view itself.
            var tabGroup = new LayoutControlGroup()
            {
                Name = _rcpOperatorGroupAssignedListView.Name,
                Text = _rcpOperatorGroupAssignedListView.Caption
            };
            LayoutControlItem item = tabGroup.AddItem();
            item.Control = _rcpOperatorGroupAssignedListView;
            item.Text = "OperatorGroupAssignedList";
            item.TextVisible = false;
            tabGroup.AddItem(item);

            tabbedControlGroup.AddTabPage(tabGroup);
            // Moves selection back to the first tab, the operator details, after the new page is
            // added.
            tabbedControlGroup.SelectedTabPageIndex = 0;
        }

    }
}
