/*
 * Shows one event read-only in four text boxes, filled from an entry and emptied again through
 * ClearControls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class EventLogEntryDetailsView : DetailsView, IEventLogEntryDetailsView
    {
        private TextEdit txtLoggedOn;
        private TextEdit txtEmployee;
        private TextEdit txtEventType;
        private TextEdit txtTerminal;

        public EventLogEntryDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The time keeps its seconds, unlike the minute-only editor. An entry without an employee
        /// shows an empty box, and a null entry throws.
        /// </summary>
        public void FillControls(EventLogEntry entry)
        {
            txtLoggedOn.EditValue = entry.LoggedOn.ToString("yyyy-MM-dd HH:mm:ss");
            txtEmployee.EditValue = entry.Employee?.UserFriendlyName;
            txtEventType.EditValue = entry.EventTypeCodeAndName;
            txtTerminal.EditValue = entry.TerminalName;
        }

        public override void ClearControls()
        {
            txtLoggedOn.EditValue = txtEmployee.EditValue = txtEventType.EditValue = txtTerminal.EditValue = null;
        }

        /// <summary>
        /// The four rows start at y 31 and step by 24, ending at 127, where the inherited empty
        /// space item is moved so that it stays below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLoggedOn = new TextEdit { Name = "txtLoggedOn", ReadOnly = true };
            this.txtEmployee = new TextEdit { Name = "txtEmployee", ReadOnly = true };
            this.txtEventType = new TextEdit { Name = "txtEventType", ReadOnly = true };
            this.txtTerminal = new TextEdit { Name = "txtTerminal", ReadOnly = true };
            this.layoutControl1.BeginInit();
            this.layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtLoggedOn, this.txtEmployee, this.txtEventType, this.txtTerminal });
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.txtLoggedOn, Text = "Time", Location = new System.Drawing.Point(0, 31), Size = new System.Drawing.Size(400, 24) },
                new LayoutControlItem { Control = this.txtEmployee, Text = "Employee", Location = new System.Drawing.Point(0, 55), Size = new System.Drawing.Size(400, 24) },
                new LayoutControlItem { Control = this.txtEventType, Text = "Event type", Location = new System.Drawing.Point(0, 79), Size = new System.Drawing.Size(400, 24) },
                new LayoutControlItem { Control = this.txtTerminal, Text = "Terminal", Location = new System.Drawing.Point(0, 103), Size = new System.Drawing.Size(400, 24) }
            });
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 127);
            this.layoutControl1.EndInit();
            this.Name = "EventLogEntryDetailsView";
            this.Size = new System.Drawing.Size(400, 160);
        }
    }
}
