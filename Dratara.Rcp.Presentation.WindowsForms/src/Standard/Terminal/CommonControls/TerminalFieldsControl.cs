/*
 * Holds a terminal's editors in one layout and copies values between them and a Terminal entity.
 * The host calls ShowChannel to choose which channel items are visible, FillControls to load an
 * entity and ReadControls to write it back. ReadControls writes only the channel fields whose
 * items are visible, so ShowChannel has to run before it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.CommonControls
{
    /// <summary>
    /// The editors of a terminal on the add and edit screens: name and number, and the channel
    /// the screen's terminal type uses (the generic one lets the user choose the channel).
    /// Each editor's Tag names the Terminal property whose validation message it shows.
    /// </summary>
    public class TerminalFieldsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SpinEdit spinTerminalTAID;
        private DevExpress.XtraEditors.LookUpEdit lookUpCommunicationType;
        private IPAddressListSelectorCtrl ipAddressSelector;
        private DevExpress.XtraEditors.SpinEdit spinIPPortNumber;
        private COMPortSelectorCtrl comPortSelector;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTerminalTAID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommunicationType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIPAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIPPortNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCOMPort;

        public TerminalFieldsControl()
        {
            InitializeComponent();
        }

        /// <summary>Which channel editors the screen shows: the IP address and port, the COM port, or both with the choice between them.</summary>
        public void ShowChannel(bool ipAddress, bool comPort)
        {
            // The IP address and the port share one flag, so they are always shown or hidden
            // together.
            layoutItemIPAddress.Visibility = layoutItemIPPortNumber.Visibility = ipAddress ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemCOMPort.Visibility = comPort ? LayoutVisibility.Always : LayoutVisibility.Never;
            // The channel chooser appears only when both channels are offered, so a screen limited
            // to one channel never lets the user switch.
            layoutItemCommunicationType.Visibility = ipAddress && comPort ? LayoutVisibility.Always : LayoutVisibility.Never;
            // Visible items are restacked from y = 52, just below the two 26-pixel rows for name
            // and number. With only the COM port shown it moves from 130 up to 52; with both
            // channels the order is chooser 52, address 78, port 104, COM 130. Hidden items are
            // parked at 0.
            var y = 52;
            foreach (var item in new[] { layoutItemCommunicationType, layoutItemIPAddress, layoutItemIPPortNumber, layoutItemCOMPort })
            {
                var shown = item.Visibility == LayoutVisibility.Always;
                item.Location = new System.Drawing.Point(0, shown ? y : 0);
                y += shown ? 26 : 0;
            }
        }

        /// <summary>
        /// The order follows the layout. The communication-type lookup has no Tag and is left out.
        /// </summary>
        public Control[] Editors => new Control[] { txtName, spinTerminalTAID, ipAddressSelector, spinIPPortNumber, comPortSelector };

        public void FillControls(Rcp.Domain.Entities.Terminal terminal, DataTable communicationTypes)
        {
            txtName.EditValue = terminal.Name;
            spinTerminalTAID.Value = terminal.TerminalTAID;
            lookUpCommunicationType.Properties.DataSource = communicationTypes;
            lookUpCommunicationType.EditValue = terminal.CommunicationType;
            ipAddressSelector.EditValue = terminal.CommunicationIPAddress;
            spinIPPortNumber.Value = terminal.CommunicationIPPortNumber;
            // A serial port of zero or less shows as no selection. ReadControls turns an empty or
            // non-numeric selection back into 0, so the two directions agree.
            comPortSelector.EditValue = terminal.CommunicationSerialPortNumber > 0 ? terminal.CommunicationSerialPortNumber.ToString() : null;
        }

        public void ReadControls(Rcp.Domain.Entities.Terminal terminal)
        {
            // Null text becomes an empty string before trimming, so Name is never set to null.
            terminal.Name = (txtName.Text ?? "").Trim();
            terminal.TerminalTAID = (int)spinTerminalTAID.Value;
            // Hidden items are skipped, so a single-channel screen keeps the entity's existing
            // type and the other channel's settings. With nothing chosen, Convert.ToByte of null
            // gives 0.
            if (layoutItemCommunicationType.Visibility == LayoutVisibility.Always)
                terminal.CommunicationType = Convert.ToByte(lookUpCommunicationType.EditValue);
            if (layoutItemIPAddress.Visibility == LayoutVisibility.Always)
            {
                terminal.CommunicationIPAddress = (ipAddressSelector.Text ?? "").Trim();
                terminal.CommunicationIPPortNumber = (int)spinIPPortNumber.Value;
            }
            if (layoutItemCOMPort.Visibility == LayoutVisibility.Always)
                terminal.CommunicationSerialPortNumber = int.TryParse(Convert.ToString(comPortSelector.EditValue), out var port) ? port : 0;
        }

        /// <summary>
        /// The spin editors accept whole numbers only: the terminal number up to 999999 and the IP
        /// port up to 65535. The lookup displays the Name column and stores the ID column of the
        /// DataTable passed to FillControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.spinTerminalTAID = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpCommunicationType = new DevExpress.XtraEditors.LookUpEdit();
            this.ipAddressSelector = new IPAddressListSelectorCtrl();
            this.spinIPPortNumber = new DevExpress.XtraEditors.SpinEdit();
            this.comPortSelector = new COMPortSelectorCtrl();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTerminalTAID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommunicationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIPPortNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCOMPort = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalTAID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIPPortNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Tag = "Name";
            // 
            // spinTerminalTAID
            // 
            this.spinTerminalTAID.Name = "spinTerminalTAID";
            this.spinTerminalTAID.Tag = "TerminalTAID";
            this.spinTerminalTAID.Properties.IsFloatValue = false;
            this.spinTerminalTAID.Properties.MaxValue = 999999;
            // 
            // lookUpCommunicationType
            // 
            this.lookUpCommunicationType.Name = "lookUpCommunicationType";
            this.lookUpCommunicationType.Properties.DisplayMember = "Name";
            this.lookUpCommunicationType.Properties.ValueMember = "ID";
            // 
            // ipAddressSelector
            // 
            this.ipAddressSelector.Name = "ipAddressSelector";
            this.ipAddressSelector.Tag = "CommunicationIPAddress";
            // 
            // spinIPPortNumber
            // 
            this.spinIPPortNumber.Name = "spinIPPortNumber";
            this.spinIPPortNumber.Tag = "CommunicationIPPortNumber";
            this.spinIPPortNumber.Properties.IsFloatValue = false;
            this.spinIPPortNumber.Properties.MaxValue = 65535;
            // 
            // comPortSelector
            // 
            this.comPortSelector.Name = "comPortSelector";
            this.comPortSelector.Tag = "CommunicationSerialPortNumber";
            // 
            // layout items
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Text = "Name";
            this.layoutItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemName.Size = new System.Drawing.Size(400, 26);
            this.layoutItemTerminalTAID.Control = this.spinTerminalTAID;
            this.layoutItemTerminalTAID.Text = "Number";
            this.layoutItemTerminalTAID.Location = new System.Drawing.Point(0, 26);
            this.layoutItemTerminalTAID.Size = new System.Drawing.Size(400, 26);
            this.layoutItemCommunicationType.Control = this.lookUpCommunicationType;
            this.layoutItemCommunicationType.Text = "Communication";
            this.layoutItemCommunicationType.Location = new System.Drawing.Point(0, 52);
            this.layoutItemCommunicationType.Size = new System.Drawing.Size(400, 26);
            this.layoutItemIPAddress.Control = this.ipAddressSelector;
            this.layoutItemIPAddress.Text = "IP address";
            this.layoutItemIPAddress.Location = new System.Drawing.Point(0, 78);
            this.layoutItemIPAddress.Size = new System.Drawing.Size(400, 26);
            this.layoutItemIPPortNumber.Control = this.spinIPPortNumber;
            this.layoutItemIPPortNumber.Text = "Port";
            this.layoutItemIPPortNumber.Location = new System.Drawing.Point(0, 104);
            this.layoutItemIPPortNumber.Size = new System.Drawing.Size(400, 26);
            this.layoutItemCOMPort.Control = this.comPortSelector;
            this.layoutItemCOMPort.Text = "COM port";
            this.layoutItemCOMPort.Location = new System.Drawing.Point(0, 130);
            this.layoutItemCOMPort.Size = new System.Drawing.Size(400, 26);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemName,
            this.layoutItemTerminalTAID,
            this.layoutItemCommunicationType,
            this.layoutItemIPAddress,
            this.layoutItemIPPortNumber,
            this.layoutItemCOMPort});
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new Control[] { this.txtName, this.spinTerminalTAID, this.lookUpCommunicationType, this.ipAddressSelector, this.spinIPPortNumber, this.comPortSelector });
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // TerminalFieldsControl
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "TerminalFieldsControl";
            this.Size = new System.Drawing.Size(400, 160);
            ((System.ComponentModel.ISupportInitialize)(this.spinTerminalTAID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIPPortNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
