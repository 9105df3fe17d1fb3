using System;
using System.ComponentModel;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Summary description for IPAddressListSelectorCtrl.
	/// </summary>
	public sealed class IPAddressListSelectorCtrl : DevExpress.XtraEditors.PopupContainerEdit
	{
		/// <summary>
		/// New IP address list selector.
		/// </summary>
		private IPAddressListPopupContainerCtrl _newComListContainerCtrl;

		/// <summary>
		/// The rewriter flag.
		/// </summary>
		private bool _rewriterFlag = false;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="IPAddressListSelectorCtrl"/> class.
		/// </summary>
		public IPAddressListSelectorCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// One popup list is created per editor and reused. It is refilled through QueryPopUp
			// every time it opens.
			this._newComListContainerCtrl = new IPAddressListPopupContainerCtrl();
			this._newComListContainerCtrl.ClosePopupHandler += new EventHandler(NewComListContainerCtrlClosePopupHandler);
			this.Properties.PopupControl = this._newComListContainerCtrl;
			
			this.QueryPopUp += new CancelEventHandler(TxtCommunicationPortComQueryPopUp);
			this.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(TxtCommunicationPortComQueryResultValue);
			this.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(IPAddressListSelectorCtrlCloseUp);
		}

		/// <summary>
		/// IPs the address list selector control.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.CloseUpEventArgs"/> instance containing the event data.</param>
		private void IPAddressListSelectorCtrlCloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
		{
			// Every close of the dropdown stops the TCP listeners opened by the last search, which
			// frees their ports for the next one.
			this._newComListContainerCtrl.CloseAllOpenedConnections();
		}

		/// <summary>
		/// New com list container control close popup handler.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void NewComListContainerCtrlClosePopupHandler(object sender, EventArgs e)
		{
			// The flag marks a close caused by a click in the list. Only then does
			// QueryResultValue replace the edit value. Closing any other way keeps the previous
			// value.
			this._rewriterFlag = true;
			this.ClosePopup();
			// This relies on ClosePopup raising QueryResultValue before it returns. The reset
			// keeps later closes from taking the selection.
			this._rewriterFlag = false;
		}

		/// <summary>
		/// Txts the communication port com.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.QueryResultValueEventArgs"/> instance containing the event data.</param>
		private void TxtCommunicationPortComQueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
		{
			if (this._rewriterFlag && this.Properties.PopupControl is IPAddressListPopupContainerCtrl)
				e.Value = ((IPAddressListPopupContainerCtrl)this.Properties.PopupControl).SelectedHostAddress;
		}

		/// <summary>
		/// Txts the communication port com.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
		private void TxtCommunicationPortComQueryPopUp(object sender, CancelEventArgs e)
		{
			// FillSource waits two seconds for replies before returning, so the popup opens only
			// after that delay.
			if (this.Properties.PopupControl is IPAddressListPopupContainerCtrl)
				((IPAddressListPopupContainerCtrl)this.Properties.PopupControl).FillSource();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
