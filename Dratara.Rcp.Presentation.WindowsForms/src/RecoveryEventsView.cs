/*
 * Dialog for recovering events from a terminal, with a lookup that lists terminals by Name and
 * holds the selected ID. It also checks whether an FTDI device is attached. It reads the event log
 * from a controller at a given channel and address, returning each event as time, card number and
 * event code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using FTD2XX_NET;
using RACSControllersSDK;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    /// <summary>The terminal whose events are read again through the terminal device attached here.</summary>
    public class RecoveryEventsView : DialogView, IRecoveryEventsView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LookUpEdit lookUpTerminal;

        public RecoveryEventsView()
        {
            InitializeComponent();
        }

        public void FillTerminals(IList<Terminal> terminals) => lookUpTerminal.Properties.DataSource = terminals;

        /// <summary>
        /// Null when nothing is selected or the value is not an int.
        /// </summary>
        public int? TerminalID { get => lookUpTerminal.EditValue as int?; set => lookUpTerminal.EditValue = value; }

        public bool IsDeviceAttached
        {
            get
            {
                uint count = 0;
                // True only when the device-count query succeeds and finds at least one device.
                return new FTDI().GetNumberOfDevices(ref count) == FTDI.FT_STATUS.FT_OK && count > 0;
            }
        }

        /// <summary>
        /// Creates a new Controller on each call, and the LoggedOn tuple field takes the event's
        /// Time.
        /// </summary>
        public IList<(DateTime LoggedOn, string CardNumber, string EventCode)> ReadEvents(string channel, int address) =>
            new Controller(channel, address).ReadEvents().Select(e => (e.Time, e.CardNumber, e.EventCode)).ToList();

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lookUpTerminal = new LookUpEdit { Name = "lookUpTerminal" };
            this.layoutControl1.BeginInit();
            this.lookUpTerminal.Properties.DisplayMember = "Name";
            this.lookUpTerminal.Properties.ValueMember = "ID";
            this.layoutControl1.Controls.Add(this.lookUpTerminal);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = this.lookUpTerminal, Text = "Terminal", Size = new System.Drawing.Size(440, 26) },
                new EmptySpaceItem { Location = new System.Drawing.Point(0, 26), Size = new System.Drawing.Size(440, 10) }
            });
            this.Controls.Add(this.layoutControl1);
            this.layoutControl1.BringToFront();
            this.layoutControl1.EndInit();
            this.Name = "RecoveryEventsView";
            this.Text = "Recovery of events";
            this.Size = new System.Drawing.Size(460, 120);
        }
    }
}
