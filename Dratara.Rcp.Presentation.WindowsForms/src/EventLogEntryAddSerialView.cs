/*
 * Form for adding a series of events at once: checked employees, a date range, and an entry time
 * and an exit time, each with its event type. FillLists must run first to load the employee items
 * and the event types that both lookups share. The properties then convert the editors' values to
 * IDs, nullable dates and times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EventLogEntryAddSerialView : AddView, IEventLogEntryAddSerialView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CheckedComboBoxEdit checkedEmployees;
        private DateEdit dateFrom;
        private DateEdit dateTo;
        private TimeEdit timeEntry;
        private TimeEdit timeExit;
        private LookUpEdit lookUpEntryEventType;
        private LookUpEdit lookUpExitEventType;

        public EventLogEntryAddSerialView()
        {
            InitializeComponent();
        }

        public void FillLists(IList<Employee> employees, IList<EventType> eventTypes)
        {
            checkedEmployees.Properties.Items.Clear();
            checkedEmployees.Properties.Items.AddRange(employees.Select(e => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(e.ID, e.UserFriendlyName)));
            lookUpEntryEventType.Properties.DataSource = lookUpExitEventType.Properties.DataSource = eventTypes;
        }

        public IList<int> EmployeeIDs
        {
            // Parses the checked values from the text of EditValue, splitting on commas and
            // spaces: "3, 7" gives 3 and 7, and a null value gives an empty list. Any token that
            // is not a number makes int.Parse throw.
            get => (checkedEmployees.EditValue?.ToString() ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
            set => checkedEmployees.EditValue = string.Join(", ", value);
        }

        public DateTime? DateFrom { get => dateFrom.EditValue as DateTime?; set => dateFrom.EditValue = value; }

        public DateTime? DateTo { get => dateTo.EditValue as DateTime?; set => dateTo.EditValue = value; }

        public TimeSpan? EntryTime { get => TimeOf(timeEntry); set => timeEntry.EditValue = value; }

        public TimeSpan? ExitTime { get => TimeOf(timeExit); set => timeExit.EditValue = value; }

        /// <summary>
        /// The as cast yields null when nothing is selected or when the value is not an int.
        /// </summary>
        public int? EntryEventTypeID { get => lookUpEntryEventType.EditValue as int?; set => lookUpEntryEventType.EditValue = value; }

        public int? ExitEventTypeID { get => lookUpExitEventType.EditValue as int?; set => lookUpExitEventType.EditValue = value; }

        /// <summary>
        /// Accepts either a TimeSpan or a DateTime in the editor and keeps only the time of day, so
        /// a DateTime at 08:30 gives 08:30:00; any other value gives null.
        /// </summary>
        private static TimeSpan? TimeOf(TimeEdit edit) => edit.EditValue is TimeSpan time ? time : (edit.EditValue as DateTime?)?.TimeOfDay;

        public override void ShowValidatingErrors(ValidationResult validationResult) =>
            ShowErrors(validationResult, checkedEmployees, dateFrom, dateTo, timeEntry, timeExit, lookUpEntryEventType);

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.checkedEmployees = new CheckedComboBoxEdit { Name = "checkedEmployees", Tag = "EmployeeIDs" };
            this.dateFrom = new DateEdit { Name = "dateFrom", Tag = "DateFrom" };
            this.dateTo = new DateEdit { Name = "dateTo", Tag = "DateTo" };
            this.timeEntry = new TimeEdit { Name = "timeEntry", Tag = "EntryTime" };
            this.timeExit = new TimeEdit { Name = "timeExit", Tag = "ExitTime" };
            this.lookUpEntryEventType = new LookUpEdit { Name = "lookUpEntryEventType", Tag = "EntryEventTypeID" };
            this.lookUpExitEventType = new LookUpEdit { Name = "lookUpExitEventType", Tag = "ExitEventTypeID" };
            this.layoutControl1.BeginInit();
            foreach (var lookUp in new[] { this.lookUpEntryEventType, this.lookUpExitEventType })
            {
                lookUp.Properties.DisplayMember = "CodeAndName";
                lookUp.Properties.ValueMember = "ID";
            }
            this.layoutControl1.Controls.AddRange(new Control[] { this.checkedEmployees, this.dateFrom, this.dateTo, this.timeEntry, this.timeExit, this.lookUpEntryEventType, this.lookUpExitEventType });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.checkedEmployees, Text = "Employees", Size = new System.Drawing.Size(440, 26) },
                new LayoutControlItem { Control = this.dateFrom, Text = "From", Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(220, 26) },
                new LayoutControlItem { Control = this.dateTo, Text = "To", Location = new System.Drawing.Point(220, 26), Size = new System.Drawing.Size(220, 26) },
                new LayoutControlItem { Control = this.timeEntry, Text = "Entry", Location = new System.Drawing.Point(0, 52), Size = new System.Drawing.Size(220, 26) },
                new LayoutControlItem { Control = this.lookUpEntryEventType, Text = "Entry event", Location = new System.Drawing.Point(220, 52), Size = new System.Drawing.Size(220, 26) },
                new LayoutControlItem { Control = this.timeExit, Text = "Exit", Location = new System.Drawing.Point(0, 78), Size = new System.Drawing.Size(220, 26) },
                new LayoutControlItem { Control = this.lookUpExitEventType, Text = "Exit event", Location = new System.Drawing.Point(220, 78), Size = new System.Drawing.Size(220, 26) }
            });
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.layoutControl1.EndInit();
            this.Name = "EventLogEntryAddSerialView";
            this.Text = "Add a serial of events";
            this.Size = new System.Drawing.Size(480, 180);
        }
    }
}
