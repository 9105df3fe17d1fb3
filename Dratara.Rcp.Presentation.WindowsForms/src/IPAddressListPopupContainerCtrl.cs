using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.CommonControls;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Summary description for IPAddressListPopupContainerCtrl.
	/// </summary>
	public class IPAddressListPopupContainerCtrl : DevExpress.XtraEditors.PopupContainerControl
	{
		/// <summary>
		/// Bound to the list box. Entries build up across searches, and nothing here clears them.
		/// </summary>
		private BindingList<string> _tempSource;

		/// <summary>
		/// List box control 1.
		/// </summary>
		private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
		private List<UdpClient> _udpclients;
		/// <summary>
		/// Holds one listener per local address. FillSource creates them and
		/// CloseAllOpenedConnections stops them.
		/// </summary>
		private List<TcpListener> _servers;
		#region Service Methods
        /// <summary>The SendARP method.
        /// </summary>
        /// <param name="destIp">The dest ip.</param>
        /// <param name="srcIP">The src ip.</param>
        /// <param name="macAddr">The mac addr.</param>
        /// <param name="physicalAddrLen">The physical addr len.</param>
        /// <returns>The System.Int32.</returns>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(int destIp, int srcIP, byte[] macAddr, ref uint physicalAddrLen);
		#endregion // Service Methods

		/// <summary>
		/// Gets the selected host address.
		/// </summary>
		/// <value>The selected host address.</value>
		public string SelectedHostAddress
		{
			get
			{
				if (this.listBoxControl1 != null && this.listBoxControl1.SelectedItem != null)
				{
					// Entries have the form "address (mac)", so the address is the text before the
					// first space.
					var parts = this.listBoxControl1.SelectedItem.ToString().Split(' ');
					return (parts != null && parts.Length > 0) ? parts[0] : "";
				}
				return "";
			}
		}

		/// <summary>
		/// Gets the addresses of the controllers that answered the searches.
		/// </summary>
		public string[] HostAddresses => _tempSource.Select(x => x.Split(' ')[0]).ToArray();

		/// <summary>
		/// Occurs when [close popup handler].
		/// </summary>
		public event EventHandler ClosePopupHandler;

		/// <summary>
		/// Raises the <see cref="E:ClosePopupHandler"/> event.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		protected virtual void OnClosePopupHandler(EventArgs e)
		{
			if (ClosePopupHandler != null)
			{
				ClosePopupHandler(this, e);
			}
		}

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Initializes a new instance of the <see cref="IPAddressListPopupContainerCtrl"/> class.
		/// </summary>
		public IPAddressListPopupContainerCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
			this.listBoxControl1.DataSource = _tempSource = new BindingList<string>();
			this.listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxControl1.Click += new EventHandler(this.listBoxControl1Click);
			Controls.Add(this.listBoxControl1);
		}

		/// <summary>
		/// Fills the source.
		/// </summary>
		public void FillSource()
		{
			string hn = Dns.GetHostName();
			IPHostEntry ip = Dns.GetHostByName(hn);

			_servers = new List<TcpListener>();
			// If building a listener throws, the remaining addresses are skipped. Only the
			// listeners already added take part in the search.
			try
			{
				foreach (var ipAddress in ip.AddressList)
				{
					string ipStr = ipAddress.ToString();
					// A controller that answers the broadcast is expected to connect back to this
					// port. The address of the connecting side is what gets listed.
					TcpListener server = new TcpListener(new IPEndPoint(IPAddress.Parse(ipStr), 64181));
					_servers.Add(server);
				}
			}
			catch (Exception ex)
			{
			}

			try
			{
				foreach (var server in _servers)
				{
					string ipStr = ((IPEndPoint)(server.LocalEndpoint)).Address.ToString();
					// The UDP socket is bound to the same local address so the broadcast goes out
					// through that interface. The local and remote UDP ports are the same number.
					var senderep = new IPEndPoint(IPAddress.Parse(ipStr), 2362);
					var sender = new UdpClient(senderep);
					try
					{
						// The listener starts before the request is sent, so an early reply finds
						// it already accepting.
						server.Start();
						server.BeginAcceptTcpClient(OnClientAccepted, server);

						// ..... broadcast (sending search request to all controllers):
						sender.Connect(IPAddress.Broadcast, 2362);
						sender.Send(Encoding.ASCII.GetBytes("who_is"), 6);
					}
					catch (Exception ex)
					{
					}
					finally
					{
						// Only the UDP sender is closed here. The listener keeps accepting until
						// CloseAllOpenedConnections stops it.
						sender.Close();
					}
				}

			}
			catch (Exception ex)
			{
			}
			finally
			{
				// Replies are gathered during this wait. It runs even when every send failed.
				Thread.Sleep(2000);
			}
		this.listBoxControl1.MultiColumn = false;
		}


		#region TCP methods
		private void OnClientAccepted(IAsyncResult ar)
		{
			if (!(ar.AsyncState is TcpListener server)) return;

			try
			{
				ClientContext context = new ClientContext();
			    try
			    {
			        // Once the listener is stopped this call throws. The cleanup below then throws
			        // as well, so the accept loop ends through the outer catch.
			        context.Client = server.EndAcceptTcpClient(ar);
			        context.Stream = context.Client.GetStream();
			        context.Stream.BeginRead(
			            context.Buffer,
			            0,
			            context.Buffer.Length,
			            null,
			            context);

			        string ipAddress = context.Client.Client.RemoteEndPoint.ToString();
			        string answ = ipAddress.Substring(0, ipAddress.IndexOf(':'));
			        answ = String.Format("{0} ({1})", answ, GetMACAddressFromARP(answ));

			        // A controller that replies again is listed only once. Because the MAC text is
			        // part of the entry, the same address with a different MAC result, such as an
			        // empty one after a failed ARP, is listed twice.
			        // The list is bound to the list box, so it is changed on the UI thread only.
			        Action addEntry = () =>
			        {
			            if (_tempSource.All(x => x != answ))
			            {
			                _tempSource.Add(answ);
			            }
			        };
			        if (this.InvokeRequired)
			        {
			            this.BeginInvoke(addEntry);
			        }
			        else
			        {
			            lock (_tempSource)
			            {
			                addEntry();
			            }
			        }
			    }
			    catch (Exception ex)
			    {
			    }
			    finally
			    {
			        context.Client.Close();
                    // Re-arms the accept so every controller that answers is recorded, not only
                    // the first one.
                    server.BeginAcceptTcpClient(OnClientAccepted, server);
			    }
			}
			catch (Exception ex)
			{
			}
		}
		#endregion // TCP methods

		/// <summary>
		/// Gets the MAC address from ARP.
		/// </summary>
		/// <param name="hostAddress">The host address.</param>
		/// <returns>System.String.</returns>
		private string GetMACAddressFromARP(string hostAddress)
		{
			// The buffer fits a 6-byte hardware address. SendARP writes the length it actually
			// used back into macLen.
			Byte[] abMac = new Byte[6];
			uint macLen = (uint)abMac.Length;
            
			// ...  InterOpt method:
			var hostIp = IPAddress.Parse(hostAddress);
			// The address bytes are read as an Int32 in memory order, which is the form SendARP
			// takes. A non-zero result gives an empty MAC.
			if (SendARP(
							BitConverter.ToInt32(hostIp.GetAddressBytes(), 0),
							0,
							abMac,
							ref macLen) != 0)
			{
				return string.Empty;
			}
			var mac = new string[(int)macLen];
            for (int i = 0; i < macLen; i++)
            {
                // Formatted as uppercase hex pairs joined by colons, e.g. 00:1A:2B:3C:4D:5E.
                mac[i] = abMac[i].ToString("X2");
            }
			string macAddr = string.Join(":", mac);
            
			return macAddr.ToString();
		}

		/// <summary>
		/// List box control 1 click.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The e.</param>
		private void listBoxControl1Click(object sender, EventArgs e)
		{
			// The popup closes only when an item is selected. With an empty list a click does
			// nothing.
			if (this.listBoxControl1.SelectedIndex >= 0)
			{
				OnClosePopupHandler(System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Closes all opened connections.
		/// </summary>
		public void CloseAllOpenedConnections()
		{
			// Does nothing before the first search or when called a second time, because the list
			// is null then.
			if (_servers != null)
			{
				foreach (var server in _servers)
				{
					// Stopping a listener completes its pending accept, which ends that listener's
					// accept loop.
					server.Stop();
				}
			}
			_servers = null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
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
