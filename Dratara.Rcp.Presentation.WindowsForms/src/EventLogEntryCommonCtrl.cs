/*
 * Holds the employee, event type and time editors that both the add and edit forms use. Each is
 * exposed as a nullable property that reads or writes the editor's EditValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The fields of an event, shared by its add and edit views; each editor's Tag names its property.</summary>
    public class EventLogEntryCommonCtrl : XtraUserControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lookUpEmployee;
        private LookUpEdit lookUpEventType;
        private DateEdit dateLoggedOn;

        public EventLogEntryCommonCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new array is built on every call, always in the order employee, event type, time.
        /// </summary>
        public Control[] Editors => new Control[] { lookUpEmployee, lookUpEventType, dateLoggedOn };

        /// <summary>
        /// With ValueMember set to ID, choosing a row makes EditValue that row's ID, which
        /// EmployeeID and EventTypeID read back.
        /// </summary>
        public void FillLists(IList<Employee> employees, IList<EventType> eventTypes)
        {
            lookUpEmployee.Properties.DataSource = employees;
            lookUpEventType.Properties.DataSource = eventTypes;
        }

        /// <summary>
        /// The as cast gives null when nothing is chosen or when EditValue holds anything other
        /// than an int.
        /// </summary>
        public int? EmployeeID { get => lookUpEmployee.EditValue as int?; set => lookUpEmployee.EditValue = value; }

        public int? EventTypeID { get => lookUpEventType.EditValue as int?; set => lookUpEventType.EditValue = value; }

        public DateTime? LoggedOn { get => dateLoggedOn.EditValue as DateTime?; set => dateLoggedOn.EditValue = value; }

        /// <summary>
        /// The Tags must match the property names above; the time editor shows and edits only to
        /// the minute.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lookUpEmployee = new LookUpEdit { Name = "lookUpEmployee", Tag = "EmployeeID" };
            this.lookUpEventType = new LookUpEdit { Name = "lookUpEventType", Tag = "EventTypeID" };
            this.dateLoggedOn = new DateEdit { Name = "dateLoggedOn", Tag = "LoggedOn" };
            this.layoutControl1.BeginInit();
            this.lookUpEmployee.Properties.DisplayMember = "UserFriendlyName";
            this.lookUpEmployee.Properties.ValueMember = "ID";
            this.lookUpEventType.Properties.DisplayMember = "CodeAndName";
            this.lookUpEventType.Properties.ValueMember = "ID";
            this.dateLoggedOn.Properties.DisplayFormat.FormatString = this.dateLoggedOn.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.layoutControl1.Controls.AddRange(new Control[] { this.lookUpEmployee, this.lookUpEventType, this.dateLoggedOn });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.lookUpEmployee, Text = "Employee", Size = new System.Drawing.Size(420, 26) },
                new LayoutControlItem { Control = this.lookUpEventType, Text = "Event type", Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(420, 26) },
                new LayoutControlItem { Control = this.dateLoggedOn, Text = "Time", Location = new System.Drawing.Point(0, 52), Size = new System.Drawing.Size(420, 26) },
                new EmptySpaceItem { Location = new System.Drawing.Point(0, 78), Size = new System.Drawing.Size(420, 10) }
            });
            this.Controls.Add(this.layoutControl1);
            this.Name = "EventLogEntryCommonCtrl";
            this.Size = new System.Drawing.Size(420, 88);
            this.layoutControl1.EndInit();
        }
    }
}
