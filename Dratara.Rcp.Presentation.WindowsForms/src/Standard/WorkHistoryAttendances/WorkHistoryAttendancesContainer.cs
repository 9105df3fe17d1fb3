/*
 * Hosts the four work-history tabs above the range totals and sends calls on to them.
 * FillControlls hands each child its part of one work history, and SetRowsToSelectedDate moves
 * every tab to the same date.
 */
using System;
using Dratara.Rcp.Application.Services.CalculationEngine.Common;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances
{
    /// <summary>The work-history tabs (days list, day details, attendance type sums, discrepancies) over the range totals.</summary>
    public partial class WorkHistoryAttendancesContainer : DevExpress.XtraEditors.XtraUserControl
    {
        public WorkHistoryAttendancesContainer()
        {
            InitializeComponent();
        }

        /// <summary>The totals keep their designed height only while it leaves the tabs above them at least as much.</summary>
        protected override void OnResize(EventArgs e)
        {
            // Example: a height of 400 gives Math.Min(240, 200) = 200, and 728 gives 240.
            totalSumsBottomContainer.Height = Math.Min(240, Height / 2);
            base.OnResize(e);
        }

        /// <summary>
        /// The index follows the AddRange order: 0 days list, 1 day details, 2 attendance types, 3
        /// discrepancies.
        /// </summary>
        public int SelectedTabPageIndex => xtraTabControl1.SelectedTabPageIndex;

        public string LabelTabWholeDaysListCaption { set => tabDaysList.Text = value; }
        public string LabelTabDaysDetailsCaption { set => tabDaysDetails.Text = value; }
        public string LabelTabTotalTimeCaption { set => tabAttTypeSums.Text = value; }
        public string LabelTabDiscrepanciesCaption { set => tabDiscrepancies.Text = value; }

        public void FillControlls(TaWorkHistoryWrapper workHistory)
        {
            // workHistory must be non-null. Day details gets the whole wrapper, and the other
            // controls each get one list.
            workHistoryDaysListControl1.FillControls(workHistory.DaysListViewItems);
            workHistoryDaysDetailsControl1.FillControls(workHistory);
            workHistoryAttTypeSumsControl1.FillControls(workHistory.AttTypeSumsItems);
            workHistoryDiscrepanciesControl1.FillControls(workHistory.DiscrepanciesItems);
            totalSumsBottomContainer.FillControls(workHistory.BottomSumsItems);
        }

        public void SetRowsToSelectedDate(DateTime date)
        {
            // In the days list and the discrepancies, a date with no matching row leaves the focus
            // where it was.
            workHistoryDaysListControl1.SetRowsToSelectedDate(date);
            workHistoryDaysDetailsControl1.SetRowsToSelectedDate(date);
            workHistoryAttTypeSumsControl1.SetRowsToSelectedDate(date);
            workHistoryDiscrepanciesControl1.SetRowsToSelectedDate(date);
        }
    }
}
