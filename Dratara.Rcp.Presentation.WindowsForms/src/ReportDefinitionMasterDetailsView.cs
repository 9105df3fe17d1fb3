/*
 * Hosts a report definition list above a details area, with a splitter between them. The details
 * area is a tab group with its headers hidden: the first page holds the details control and the
 * second holds the group-assigned list. The base MasterDetailsView reaches these children through
 * the ListView, DetailsView, CurrentTabDetailsView and GetChildView overrides, and hears of tab
 * switches through OnCurrentDetailsTabChanged. Header and tab captions are set through write-only
 * string properties, and presenter calls go through EventsHandler, which is cast from the base
 * handler.
 */
using System.Linq;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Views.Core;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>
    /// This is view control for MasterDetail
    /// </summary>
   
    public partial class ReportDefinitionMasterDetailsView : MasterDetailsView, IReportDefinitionMasterDetailsView
    {
        /// <summary>
        /// Values match the order in which the designer adds pages to the tab group: the Details
        /// page is at index 0 and the group-assigned list page at 1. Reordering the pages means
        /// changing these values.
        /// </summary>
        private enum DetailTab
        {
            Details = 0,
            DateList = 1
        }

        /// <summary>
        /// Defaut constructor
        /// </summary>
        public ReportDefinitionMasterDetailsView()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer wires this to the tab group's SelectedPageChanged event, so each page
        /// switch notifies the base class.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            base.OnCurrentDetailsTabChanged();
        }

        #region IReportDefinitionMasterDetailsView Members

        /// <summary>
        /// Gets ReportDefinitionList control.
        /// </summary>
        public override IListView ListView
        {
            get { return ReportDefinitionListControl; }
        }

        /// <summary>
        /// Gets ReportDefinitionDetails control.
        /// </summary>
        public override IDetailsView DetailsView
        {
            get { return ReportDefinitionDetailControl; }
        }

        /// <summary>
        /// Gets currently active details tab control
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get
            {
                // Maps the selected page index through DetailTab; any index other than 0 or 1
                // throws, so a new tab page needs a new case here.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case (int) DetailTab.Details :
                        return ReportDefinitionDetailControl;
                    case (int) DetailTab.DateList:
                        return reportDefinitionGroupAssignedListView;
                    default:
                        throw new System.ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        /// <summary>
        /// Gets the Child View.
        /// </summary>
        /// <param name="viewType">Type of the View</param>
        /// <returns>instance of the view</returns>
        public override IView GetChildView(System.Type viewType)
        {
            // A control matches when viewType is its own type or a base type or interface it
            // implements. The details control is checked first, so it wins if both match; null is
            // returned when neither matches.
            if (viewType.IsAssignableFrom(ReportDefinitionDetailControl.GetType()))
                return ReportDefinitionDetailControl;
            if (viewType.IsAssignableFrom(reportDefinitionGroupAssignedListView.GetType()))
                return reportDefinitionGroupAssignedListView;
            return null;
        }

        /// <summary>
        /// Sets ReportDefinition list visible/invisible
        /// </summary>
        /// <param name="visible"></param>
        public override void SetListVisible(bool visible)
        {
            // The splitter is hidden together with the list, leaving the details group alone in
            // the root group.
            ReportDefinitionList.Visibility = visible
                                                  ? LayoutVisibility.Always
                                                  : LayoutVisibility.Never;
            splitterItem1.Visibility = visible
                                           ? LayoutVisibility.Always
                                           : LayoutVisibility.Never;
        }

        public override void DisableAdditionalDetailsViews()
        {
            // Disables each page whose items do not host DetailsView. Only the Details page hosts
            // it, so the group-assigned list page is the one disabled. TabPagesEnableChanging
            // stays true only while the pages are being changed.
            TabPagesEnableChanging = true;
            foreach (var page in tabbedControlGroup.TabPages.Cast<LayoutControlGroup>().Where(page => page.Items.Cast<LayoutControlItem>().All(item => item.Control != DetailsView)))
            {
                page.PageEnabled = false;
            }
            TabPagesEnableChanging = false;
        }

        /// <summary>
        /// Re-enables every tab page, undoing DisableAdditionalDetailsViews.
        /// </summary>
        public override void EnableAdditionalDetailsViews()
        {
            TabPagesEnableChanging = true;
            foreach (var page in tabbedControlGroup.TabPages.Cast<LayoutControlGroup>())
            {
                page.PageEnabled = true;
            }
            TabPagesEnableChanging = false;
        }
        #endregion


        #region IReportDefinitionMasterDetailsView Members

        public IReportDefinitionMasterDetailsViewEvents EventsHandler
        {
            // A hard cast, so reading this throws if the base handler was set to an object that
            // does not implement IReportDefinitionMasterDetailsViewEvents.
            get { return (IReportDefinitionMasterDetailsViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Calls TestCommand in presenter
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
   
        }
        #endregion

        #region IReportDefinitionMasterDetailsViewLocalizableElements Members

        /// <summary>
        /// Sets ReportDefinitionList header text
        /// </summary>
        public string ListReportDefinitionHeaderText
        {
            set
            {
                ReportDefinitionList.Text = value;
            }
        }

        /// <summary>
        /// Sets ReportDefinitionDetails header text
        /// </summary>
        public string DetailsReportDefinitionHeaderText
        {
            set { ReportDefinitionDetails.Text = value; }
        }

        public string TabDetailsText
        {
            // The visible caption and the customization form text are given the same value.
            set { tabDetails.Text = tabDetails.CustomizationFormText = value; }
        }

        public string TabDateListText
        {
            set { tabDateList.Text = tabDateList.CustomizationFormText = value; }
        }
        #endregion
    }
}
