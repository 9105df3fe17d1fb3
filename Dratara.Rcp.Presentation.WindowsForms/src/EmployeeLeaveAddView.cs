/*
 * Add form for an employee's leave allowance: absence type, year, day count, days carried over
 * from the previous year, and whether the leave counts into working hours. The editors are
 * protected so that the edit form can inherit this layout unchanged.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeLeaveAddView : AddView, IEmployeeLeaveAddView
    {
        private LayoutControl layoutControl1;
        protected LookUpEdit lueAbsenceType;
        protected SpinEdit spinYear;
        protected SpinEdit spinDayCount;
        protected SpinEdit spinPreviousYear;
        protected CheckEdit chkIncludeIntoWorkingHours;

        public EmployeeLeaveAddView()
        {
            InitializeComponent();
        }

        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes) => lueAbsenceType.Properties.DataSource = absenceTypes;

        public int? AbsenceTypeID { get => lueAbsenceType.EditValue.AsNullableIntValue(); set => lueAbsenceType.EditValue = value; }

        /// <summary>
        /// The spinners hold decimals, and the casts drop any fraction, so 12.5 reads as 12.
        /// </summary>
        public int Year { get => (int)spinYear.Value; set => spinYear.Value = value; }

        public int DayCount { get => (int)spinDayCount.Value; set => spinDayCount.Value = value; }

        public int PreviousYearLeaveDayCount { get => (int)spinPreviousYear.Value; set => spinPreviousYear.Value = value; }

        public bool IncludeIntoWorkingHours { get => chkIncludeIntoWorkingHours.Checked; set => chkIncludeIntoWorkingHours.Checked = value; }

        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, lueAbsenceType);

        private void InitializeComponent()
        {
            lueAbsenceType = new LookUpEdit { Name = "lueAbsenceType", Tag = "AbsenceTypeID" };
            lueAbsenceType.Properties.DisplayMember = "CodeAndName";
            lueAbsenceType.Properties.ValueMember = "ID";
            lueAbsenceType.Properties.Columns.Add(new LookUpColumnInfo("CodeAndName", ""));
            spinYear = new SpinEdit { Name = "spinYear" };
            spinYear.Properties.MinValue = 2000;
            spinYear.Properties.MaxValue = 2199;
            spinDayCount = new SpinEdit { Name = "spinDayCount" };
            spinDayCount.Properties.MaxValue = 366;
            spinPreviousYear = new SpinEdit { Name = "spinPreviousYear" };
            spinPreviousYear.Properties.MaxValue = 366;
            chkIncludeIntoWorkingHours = new CheckEdit { Name = "chkIncludeIntoWorkingHours", Text = "Include into working hours" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.AddRange(new Control[] { lueAbsenceType, spinYear, spinDayCount, spinPreviousYear, chkIncludeIntoWorkingHours });
            var root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = lueAbsenceType, Text = "Absence type:", Location = new Point(0, 0), Size = new Size(420, 24) },
                new LayoutControlItem { Control = spinYear, Text = "Year:", Location = new Point(0, 24), Size = new Size(420, 24) },
                new LayoutControlItem { Control = spinDayCount, Text = "Days:", Location = new Point(0, 48), Size = new Size(420, 24) },
                new LayoutControlItem { Control = spinPreviousYear, Text = "From previous year:", Location = new Point(0, 72), Size = new Size(420, 24) },
                new LayoutControlItem { Control = chkIncludeIntoWorkingHours, TextVisible = false, Location = new Point(0, 96), Size = new Size(420, 24) }
            });
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "EmployeeLeaveAddView";
            Size = new Size(420, 180);
        }
    }
}
