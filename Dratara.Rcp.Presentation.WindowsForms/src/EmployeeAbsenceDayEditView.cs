/*
 * Edit form for one absence day entry: an absence type picked from a lookup plus a from date and a
 * to date, each exposed as a property that reads and writes its editor directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EmployeeAbsenceDayEditView : EditView, IEmployeeAbsenceDayEditView
    {
        private LayoutControl layoutControl1;
        private LookUpEdit lueAbsenceType;
        private DateEdit dateFrom;
        private DateEdit dateTo;

        public EmployeeAbsenceDayEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookup shows CodeAndName and stores ID, so AbsenceTypeID selects the row of this
        /// list whose ID matches; an empty value shows "(no absence)".
        /// </summary>
        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes) => lueAbsenceType.Properties.DataSource = absenceTypes;

        public int? AbsenceTypeID { get => lueAbsenceType.EditValue.AsNullableIntValue(); set => lueAbsenceType.EditValue = value; }

        public DateTime DateFrom { get => dateFrom.DateTime; set => dateFrom.DateTime = value; }

        public DateTime DateTo { get => dateTo.DateTime; set => dateTo.DateTime = value; }

        private void InitializeComponent()
        {
            lueAbsenceType = new LookUpEdit { Name = "lueAbsenceType" };
            lueAbsenceType.Properties.DisplayMember = "CodeAndName";
            lueAbsenceType.Properties.ValueMember = "ID";
            lueAbsenceType.Properties.NullText = "(no absence)";
            lueAbsenceType.Properties.Columns.Add(new LookUpColumnInfo("CodeAndName", ""));
            dateFrom = new DateEdit { Name = "dateFrom" };
            dateTo = new DateEdit { Name = "dateTo" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.Controls.AddRange(new Control[] { lueAbsenceType, dateFrom, dateTo });
            var root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = lueAbsenceType, Text = "Absence type:", Location = new Point(0, 0), Size = new Size(420, 24) },
                new LayoutControlItem { Control = dateFrom, Text = "From:", Location = new Point(0, 24), Size = new Size(420, 24) },
                new LayoutControlItem { Control = dateTo, Text = "To:", Location = new Point(0, 48), Size = new Size(420, 24) }
            });
            layoutControl1.Root = root;
            Controls.Add(layoutControl1);
            layoutControl1.BringToFront();
            Name = "EmployeeAbsenceDayEditView";
            Size = new Size(420, 130);
        }
    }
}
