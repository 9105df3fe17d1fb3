namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Summary description for COMPortSelectorCtrl.
	/// </summary>
	public sealed class COMPortSelectorCtrl : DevExpress.XtraEditors.PopupContainerEdit
	{
		/// <summary>
		/// New com PORT List selector.
		/// </summary>
		private COMPortListPopupContainerCtrl _newComListContainerCtrl;

		/// <summary>
		/// The rewriter flag.
		/// </summary>
		private bool _rewriterFlag = false;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="COMPortSelectorCtrl"/> class.
		/// </summary>
		public COMPortSelectorCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The popup list is created once and refilled on every opening through QueryPopUp.
			this._newComListContainerCtrl = new COMPortListPopupContainerCtrl();
			this._newComListContainerCtrl.ClosePopupHandler += new System.EventHandler(this.NewComListContainerCtrlClosePopupHandler);
			this.Properties.PopupControl = this._newComListContainerCtrl;
			
			this.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.TxtCommunicationPortComQueryPopUp);
			this.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.TxtCommunicationPortComQueryResultValue);
		}

		/// <summary>
		/// New com list container control close popup handler.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void NewComListContainerCtrlClosePopupHandler(object sender, System.EventArgs e)
		{
			// The flag marks a close caused by a click in the list. Only that kind of close
			// replaces the edit value.
			this._rewriterFlag = true;
			this.ClosePopup();
			// This relies on ClosePopup raising QueryResultValue before it returns. The reset
			// keeps other closes from overwriting the value.
			this._rewriterFlag = false;
		}

		/// <summary>
		/// Txts the communication port com.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.QueryResultValueEventArgs"/> instance containing the event data.</param>
		private void TxtCommunicationPortComQueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
		{
			// The value becomes the port number as text, e.g. "7" for COM7, or "0" when the name
			// doesn't parse or nothing is selected.
			if (this._rewriterFlag && this.Properties.PopupControl is COMPortListPopupContainerCtrl)
				e.Value = ((COMPortListPopupContainerCtrl)this.Properties.PopupControl).SelectedComPort.ToString();
		}

		/// <summary>
		/// Txts the communication port com.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
		private void TxtCommunicationPortComQueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The port list is rebuilt each time the popup opens, so devices plugged in since the
			// last opening appear.
			if (this.Properties.PopupControl is COMPortListPopupContainerCtrl)
				((COMPortListPopupContainerCtrl)this.Properties.PopupControl).FillSource();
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
