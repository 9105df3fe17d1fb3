/*
 * Edits an existing event through a form that holds one EventLogEntryCommonCtrl filling its whole
 * area. The lists, the three values and the validation errors pass straight through to that
 * control, so the edit form shows the same fields as the add form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EventLogEntryEditView : EditView, IEventLogEntryEditView
    {
        private EventLogEntryCommonCtrl eventLogEntryCommonCtrl1;

        public EventLogEntryEditView()
        {
            InitializeComponent();
        }

        public void FillLists(IList<Employee> employees, IList<EventType> eventTypes) => eventLogEntryCommonCtrl1.FillLists(employees, eventTypes);

        public int? EmployeeID { get => eventLogEntryCommonCtrl1.EmployeeID; set => eventLogEntryCommonCtrl1.EmployeeID = value; }

        public int? EventTypeID { get => eventLogEntryCommonCtrl1.EventTypeID; set => eventLogEntryCommonCtrl1.EventTypeID = value; }

        public DateTime? LoggedOn { get => eventLogEntryCommonCtrl1.LoggedOn; set => eventLogEntryCommonCtrl1.LoggedOn = value; }

        /// <summary>
        /// Errors are shown against the control's three editors, whose Tags carry the property
        /// names.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, eventLogEntryCommonCtrl1.Editors);

        /// <summary>
        /// Bringing the filled control to the front makes WinForms dock it last, so it takes only
        /// the space that other docked controls leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.eventLogEntryCommonCtrl1 = new EventLogEntryCommonCtrl { Name = "eventLogEntryCommonCtrl1", Dock = DockStyle.Fill };
            this.Controls.Add(this.eventLogEntryCommonCtrl1);
            this.eventLogEntryCommonCtrl1.BringToFront();
            this.Name = "EventLogEntryEditView";
            this.Text = "Edit the event";
            this.Size = new System.Drawing.Size(460, 150);
        }
    }
}
