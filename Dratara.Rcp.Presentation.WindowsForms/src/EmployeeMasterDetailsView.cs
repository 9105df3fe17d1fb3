/*
 * Presents an employee master/details screen to the generic master/details base: an employee list
 * sits above a tabbed area of per-employee child views. CurrentTabDetailsView maps the selected
 * tab index to a child view. That mapping depends on the work mode stored by
 * SetControlsVisibility, which also shows the card tab (page 1) only in Standalone mode. Tab
 * switches are relayed to the base class, and the write-only text properties put localized
 * captions on the layout groups. SetControlsVisibility should run before CurrentTabDetailsView is
 * read, because until then the mode field holds the enum's default value.
 */
using System;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using static Dratara.Rcp.Domain.Enumerations.WorkMode;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public partial class EmployeeMasterDetailsView : MasterDetailsView, IEmployeeMasterDetailsView, IEmployeeMasterDetailsViewLocalizableElements, IEmployeeMasterDetailsViewEvents
    {
        /// <summary>
        /// Written only by SetControlsVisibility; chooses which index-to-view mapping
        /// CurrentTabDetailsView uses.
        /// </summary>
        private RcpMasterWorkModeTypes _workmode;

        /// <summary>
        /// Wired to the tab group's SelectedPageChanged; it relays every switch to the base class
        /// without looking at the event data.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            base.OnCurrentDetailsTabChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 or 2045 are not passed on, so this view leaves their state
            // untouched; all other codes are handled by the base class.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2045:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override IListView ListView
        {
            get { return this.EmployeeListControl; }
        }

        public override IDetailsView DetailsView
        {
            get { return this.EmployeeDetailControl; }
        }

        public override IView CurrentTabDetailsView
        {
            get
            {
                // With the card page visible, the indices follow the five pages in their designer
                // order, e.g. index 2 returns the absence-day view and index 4 the calendar view.
                if (this._workmode == RcpMasterWorkModeTypes.Standalone)
                {
                    switch (this.tabbedControlGroup.SelectedTabPageIndex)
                    {
                        case 0:
                            return this.EmployeeDetailControl;
                        case 1:
                            return this.employeeCardListView;
                        case 2:
                            return this.employeeAbsenceDayDetailsView;
                        case 3:
                            return this.employeeLeaveListView;
                        case 4:
                            return this.employeeCalendarDayDetailsView;
                        default:
                            throw new ApplicationException("Unexpected details view tab page index");
                    }
                }

                // Here the card view is left out of the mapping. Index 1 returns the absence-day
                // view, which is page 2 in designer order, so only indices 0 to 3 are expected.
                // Any other index throws.
                switch (this.tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return this.EmployeeDetailControl;
                    case 1:
                        return this.employeeAbsenceDayDetailsView;
                    case 2:
                        return this.employeeLeaveListView;
                    case 3:
                        return this.employeeCalendarDayDetailsView;
                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        /// <summary>
        /// Each child is tested in tab order, and the first one whose runtime type is assignable to
        /// viewType wins. A request for an interface shared by several children therefore returns
        /// the earliest of them. The work mode is not consulted, so the card list can be returned
        /// even while its tab is hidden. Null means no match.
        /// </summary>
        public override IView GetChildView(Type viewType)
        {
            if (viewType.IsAssignableFrom(this.EmployeeDetailControl.GetType()))
            {
                return this.EmployeeDetailControl;
            }
            if (viewType.IsAssignableFrom(this.employeeCardListView.GetType()))
            {
                return this.employeeCardListView;
            }
            if (viewType.IsAssignableFrom(this.employeeAbsenceDayDetailsView.GetType()))
            {
                return this.employeeAbsenceDayDetailsView;
            }
            if (viewType.IsAssignableFrom(this.employeeLeaveListView.GetType()))
            {
                return this.employeeLeaveListView;
            }
            if (viewType.IsAssignableFrom(this.employeeCalendarDayDetailsView.GetType()))
            {
                return this.employeeCalendarDayDetailsView;
            }
            return null;
        }

        public override void SetListVisible(bool visible)
        {
            // Hiding the list also hides the splitter and the details group's border.
            this.layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.layoutControlGroup7.GroupBordersVisible = visible;
            this.splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            // When the list is hidden, tab index 1 is selected.
            if (!visible)
            {
                this.SetTabAsActive(1);
            }
        }

        public override void DisableAdditionalDetailsViews()
        {
            // The flag is raised only while PageEnabled values are being changed and lowered
            // afterwards.
            this.TabPagesEnableChanging = true;
            // A page is kept enabled only if one of its items hosts the DetailsView control,
            // compared by reference; every other page is disabled.
            var additionalPages = this.tabbedControlGroup.TabPages.Cast<LayoutControlGroup>()
                .Where(page => !page.Items.Cast<LayoutControlItem>().Any(item => (object)item.Control == (object)this.DetailsView));
            foreach (LayoutControlGroup page in additionalPages)
            {
                page.PageEnabled = false;
            }
            this.TabPagesEnableChanging = false;
        }

        public override void EnableAdditionalDetailsViews()
        {
            this.TabPagesEnableChanging = true;
            // Enables every page, including the card page when it is hidden. Visibility and
            // PageEnabled are separate settings.
            foreach (LayoutControlGroup page in this.tabbedControlGroup.TabPages.Cast<LayoutControlGroup>())
            {
                page.PageEnabled = true;
            }
            this.TabPagesEnableChanging = false;
        }

        public new IEmployeeMasterDetailsViewEvents EventsHandler
        {
            // Explicit cast: a non-null base handler of another type throws InvalidCastException,
            // while null passes through.
            get { return (IEmployeeMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetTabAsActive(int idTab)
        {
            this.tabbedControlGroup.SelectedTabPageIndex = idTab;
        }

        public void SetDateRange(DateTime from, DateTime to)
        {
            // Both bounds are assigned before the SetDateTimeRange flag is raised on the
            // absence-day view.
            this.employeeAbsenceDayDetailsView.DateTimeRangeFrom = from;
            this.employeeAbsenceDayDetailsView.DateTimeRangeTo = to;
            this.employeeAbsenceDayDetailsView.SetDateTimeRange = true;
        }

        public void SetControlsVisibility(RcpMasterWorkModeTypes workmode)
        {
            this._workmode = workmode;
            // TabPages[1] is the card page. It is visible only in Standalone mode, which matches
            // the two mappings in CurrentTabDetailsView.
            this.tabbedControlGroup.TabPages[1].Visibility = workmode == RcpMasterWorkModeTypes.Standalone ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Raises the refresh command through the handler's IViewEvents interface; does nothing
        /// when no handler is attached.
        /// </summary>
        public void OnRefreshView()
        {
            ((IViewEvents)this.EventsHandler)?.OnRefreshCommand();
        }

        public string ListGroupHeaderText
        {
            set { this.layoutControlGroup2.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { this.layoutControlGroup7.Text = value; }
        }

        public string TabDetailsText
        {
            // The same caption is written to both the tab text and its customization-form text.
            set { this.tabDetails.Text = this.tabDetails.CustomizationFormText = value; }
        }

        public string TabCardsText
        {
            set { this.tabCards.Text = this.tabCards.CustomizationFormText = value; }
        }

        public string TabWorkHistoryText
        {
            set { this.tabWorkHistory.Text = this.tabWorkHistory.CustomizationFormText = value; }
        }

        public string TabLeaveEntitlementsText
        {
            set { this.tabLeaveEntilements.Text = this.tabLeaveEntilements.CustomizationFormText = value; }
        }

        public string TabWorkCalendarText
        {
            set { this.tabWorkCalendar.Text = this.tabWorkCalendar.CustomizationFormText = value; }
        }
    }
}
