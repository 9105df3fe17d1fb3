/*
 * Shows the event list with a button for adding a serial of events, then a splitter, then the
 * selected event's details, all placed in one layout control. The same details control serves as
 * DetailsView, as CurrentTabDetailsView and as the only child view. The button click is handed to
 * whatever EventsHandler is set.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The event log: its list, with a button adding a serial of events, above the selected event's details.</summary>
    public class EventLogEntryMasterDetailsView : MasterDetailsView, IEventLogEntryMasterDetailsView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup EventLogEntryList;
        private LayoutControlGroup EventLogEntryDetails;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private SplitterItem splitterItem1;
        private SimpleButton btnAddSerial;
        private EventLogEntryListView EventLogEntryListControl;
        private EventLogEntryDetailsView EventLogEntryDetailControl;

        public EventLogEntryMasterDetailsView()
        {
            InitializeComponent();
        }

        public override IListView ListView => EventLogEntryListControl;

        public override IDetailsView DetailsView => EventLogEntryDetailControl;

        public override IView CurrentTabDetailsView => EventLogEntryDetailControl;

        /// <summary>
        /// IsInstanceOfType also matches base types and interfaces, so asking for IDetailsView
        /// returns the control; an unrelated type gives null.
        /// </summary>
        public override IView GetChildView(Type viewType) => viewType.IsInstanceOfType(EventLogEntryDetailControl) ? EventLogEntryDetailControl : null;

        /// <summary>
        /// The splitter is hidden together with the list so that no bar is left above the details.
        /// </summary>
        public override void SetListVisible(bool visible) =>
            EventLogEntryList.Visibility = splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;

        /// <summary>
        /// Nothing to do here, since this view has no details views besides the one control.
        /// </summary>
        public override void DisableAdditionalDetailsViews()
        {
        }

        public override void EnableAdditionalDetailsViews()
        {
        }

        /// <summary>
        /// The click does nothing while EventsHandler is null or does not implement
        /// IEventLogEntryMasterDetailsViewEvents. The heights add up to the view's 600: the list
        /// group is 380 (a 30 button plus a 350 grid), the splitter is 5 at y 380, and the details
        /// are 215 at y 385.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.EventLogEntryListControl = new EventLogEntryListView();
            this.EventLogEntryDetailControl = new EventLogEntryDetailsView();
            this.btnAddSerial = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.EventLogEntryList = new LayoutControlGroup();
            this.EventLogEntryDetails = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.splitterItem1 = new SplitterItem();
            this.layoutControl1.BeginInit();
            this.SuspendLayout();
            // 
            // btnAddSerial
            // 
            this.btnAddSerial.Name = "btnAddSerial";
            this.btnAddSerial.Text = "Add a serial of events";
            this.btnAddSerial.Click += (s, e) => (EventsHandler as IEventLogEntryMasterDetailsViewEvents)?.OnAddSerialCommand();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAddSerial);
            this.layoutControl1.Controls.Add(this.EventLogEntryListControl);
            this.layoutControl1.Controls.Add(this.EventLogEntryDetailControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.EventLogEntryList, this.splitterItem1, this.EventLogEntryDetails });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // EventLogEntryList
            // 
            this.EventLogEntryList.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2 });
            this.EventLogEntryList.Name = "EventLogEntryList";
            this.EventLogEntryList.Size = new System.Drawing.Size(1000, 380);
            this.EventLogEntryList.Text = "Events";
            this.layoutControlItem1.Control = this.btnAddSerial;
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 30);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.EventLogEntryListControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Size = new System.Drawing.Size(1000, 350);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 380);
            this.splitterItem1.Size = new System.Drawing.Size(1000, 5);
            // 
            // EventLogEntryDetails
            // 
            this.EventLogEntryDetails.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.EventLogEntryDetails.Location = new System.Drawing.Point(0, 385);
            this.EventLogEntryDetails.Name = "EventLogEntryDetails";
            this.EventLogEntryDetails.Size = new System.Drawing.Size(1000, 215);
            this.EventLogEntryDetails.Text = "Details";
            this.layoutControlItem3.Control = this.EventLogEntryDetailControl;
            this.layoutControlItem3.Size = new System.Drawing.Size(1000, 215);
            this.layoutControlItem3.TextVisible = false;
            // 
            // EventLogEntryMasterDetailsView
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "EventLogEntryMasterDetailsView";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.layoutControl1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
