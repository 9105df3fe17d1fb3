/*
 * Shows one sums object in two places: its attendance type sums are rows of the left grid, and its
 * range totals appear in the nested WorkPeriodTotalSumsControl docked on the right. FillControls
 * keeps the object so that the label caption setters can rebuild the nested control's rows through
 * Refill. The nested control reads its captions only when it fills. A caption set before the first
 * FillControls is therefore only stored, and it shows when FillControls runs.
 */
using static Dratara.Rcp.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals
{
    /// <summary>The attendance type sums of the whole range beside the range's totals.</summary>
    public partial class TotalSumsBottomContainer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the last sums passed to FillControls. It stays null until then, and Refill checks
        /// for null to skip rebuilding.
        /// </summary>
        private TaBottomSumsItems _sums;

        public TotalSumsBottomContainer()
        {
            InitializeComponent();
        }

        public void FillControls(TaBottomSumsItems sums)
        {
            _sums = sums;
            // sums must be non-null, because AttTypeSums is read from it.
            gridControl1.DataSource = sums.AttTypeSums;
            workPeriodTotalSumsControl1.FillControls(sums);
        }

        private void Refill()
        {
            // The nested control copies its captions into rows only while filling, so a caption
            // changed after a fill shows only after this refill.
            if (_sums != null) workPeriodTotalSumsControl1.FillControls(_sums);
        }

        /// <summary>
        /// Each name must match a FieldName added in InitializeComponent, because columns are found
        /// by that name.
        /// </summary>
        public string GridColumnColorCaption { set { gridView1.Columns["Color"].Caption = value; } }
        public string GridColumnCodeCaption { set { gridView1.Columns["Code"].Caption = value; } }
        public string GridColumnAttendanceTypeCaption { set { gridView1.Columns["AttendanceType"].Caption = value; } }
        public string GridColumnTotalTimeCaption { set { gridView1.Columns["TotalTime"].Caption = value; } }
        public string GridColumnCalculatedWorktimeCaption { set { gridView1.Columns["CalculatedTime"].Caption = value; } }
        public string GridColumnSundaysCaption { set { gridView1.Columns["SundaysAndHolidays"].Caption = value; } }
        public string GridColumnNightHoursCaption { set { gridView1.Columns["NightHours"].Caption = value; } }
        public string WorkTotalsGroupCaption { set { groupWorkTotals.Text = value; } }
        /// <summary>
        /// Example: after a fill, setting this caption to "Norm" refills the nested grid, and its
        /// first row then reads "Norm" with the same value.
        /// </summary>
        public string LabelCalendarWorkingHoursCaption { set { workPeriodTotalSumsControl1.LabelCalendarWorkingHoursCaption = value; Refill(); } }
        public string LabelCalculatedWorkingHoursCaption { set { workPeriodTotalSumsControl1.LabelCalculatedWorkingHoursCaption = value; Refill(); } }
        public string LabelBalanceCaption { set { workPeriodTotalSumsControl1.LabelBalanceCaption = value; Refill(); } }
        public string LabelLateEntriesCaption { set { workPeriodTotalSumsControl1.LabelLateEntriesCaption = value; Refill(); } }
        public string LabelEarlyDeparturesCaption { set { workPeriodTotalSumsControl1.LabelEarlyDeparturesCaption = value; Refill(); } }
        public string LabelSundaysAndHolidaysCaption { set { workPeriodTotalSumsControl1.LabelSundaysAndHolidaysCaption = value; Refill(); } }
        public string LabelNightHoursCaption { set { workPeriodTotalSumsControl1.LabelNightHoursCaption = value; Refill(); } }
        public string LabelOvertimesCaption { set { workPeriodTotalSumsControl1.LabelOvertimesCaption = value; Refill(); } }
        public string LabelControlTotalAttendancesCaption { set { workPeriodTotalSumsControl1.LabelControlTotalAttendancesCaption = value; Refill(); } }
    }
}
