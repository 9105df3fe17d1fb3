using System;
using System.Linq;
using FTChipID;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Summary description for COMPortListPopupContainerCtrl.
	/// </summary>
	public class COMPortListPopupContainerCtrl : DevExpress.XtraEditors.PopupContainerControl
	{
		/// <summary>
		/// List box control 1.
		/// </summary>
		private DevExpress.XtraEditors.ListBoxControl listBoxControl1;

		/// <summary>
		/// Gets the selected COM port.
		/// </summary>
		/// <value>The selected COM port.</value>
		public int SelectedComPort => this.listBoxControl1 != null && this.listBoxControl1.SelectedItem != null ? Int32.TryParse(((System.Collections.Generic.KeyValuePair<string, string>)this.listBoxControl1.SelectedItem).Key.Replace("COM", ""), out var port) ? port : 0 : 0;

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
		/// Initializes a new instance of the <see cref="COMPortListPopupContainerCtrl"/> class.
		/// </summary>
		public COMPortListPopupContainerCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
			this.listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBoxControl1.Click += new EventHandler(this.listBoxControl1Click);
			Controls.Add(this.listBoxControl1);
		}

		/// <summary>
		/// Fills the source.
		/// </summary>
		public void FillSource()
		{
			// FTDI devices whose description contains "UT-2" come first. Then every other system
			// port not already listed is added as an RS485 converter.
			var ports = SerialPortNames();
			ports.AddRange(OtherSerials(ports));

			var source = new System.Collections.Generic.Dictionary<string, string>();
			foreach (var serialPort in ports)
			{
				// The COM name is the dictionary key, and Add throws on a repeated name. Each name
				// must therefore appear only once across both lists.
				source.Add(serialPort.COMPort, serialPort.DeviceName);
			}

			// Items are key/value pairs. SelectedComPort strips "COM" from the key and parses the
			// rest, e.g. "COM7" gives 7. Anything that doesn't parse gives 0.
			this.listBoxControl1.DataSource = source;
			this.listBoxControl1.MultiColumn = false;
		}

		/// <summary>
		/// List box control 1 click.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The e.</param>
		private void listBoxControl1Click(object sender, EventArgs e)
		{
			if (this.listBoxControl1.SelectedIndex >= 0)
			{
				OnClosePopupHandler(System.EventArgs.Empty);
			}
		}
		
		#region Static Methods
		/// <summary>
		/// Serials the port names.
		/// </summary>
		/// <returns>List&lt;SerialPortDescriptor&gt;.</returns>
		public static System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor> SerialPortNames()
		{
			FTD2XX_NET.FTDI myFtdiDevice = null;
			Int32 deviceChipID = 0;
			// This 50-character starting value matches the length of 50 passed to
			// GetDeviceSerialNumber.
			string deviceChipIDstring = "01234567890123456789012345678901234567890123456789";

			System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor> ports = new System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor>();
			uint ftDeviceCount = 0;

			FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
			// Create new instance of the FTDI device class.
			myFtdiDevice = new FTD2XX_NET.FTDI();
			// Determine the number of FTDI D2XX devices connected to the machine.
			ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftDeviceCount);

			uint deviceId = 0;
			myFtdiDevice.GetDeviceID(ref deviceId);

			// Allocate storage for device info list
			FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = null;
			// Sized from the device count above. GetDeviceList fills one node per device.
			ftdiDeviceList = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[ftDeviceCount];

			// Populate our device list
			ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);

			for (ulong i = 0; i < ftDeviceCount; i++)
			{
				// Closed at the start of each pass so the previous device is released before the
				// next one is opened.
				myFtdiDevice.Close();

				// Serial number and chip ID are read by device index. If this fails, the previous
				// values are kept and go into this device's descriptor.
				try
				{
					ChipID.GetDeviceSerialNumber((int)i, ref deviceChipIDstring, 50);
					ChipID.GetDeviceChipID((int)i, ref deviceChipID);
				}
				catch
				{
				}

				ftStatus = myFtdiDevice.OpenBySerialNumber(ftdiDeviceList[i].SerialNumber);
				// A device with no serial number can't be opened by serial, so it is opened by
				// index instead.
				if (ftdiDeviceList[i].SerialNumber == string.Empty)
				{
					ftStatus = myFtdiDevice.OpenByIndex((uint)i);
					if (ftStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_DEVICE_NOT_OPENED)
					{
						// If that open fails, the device is skipped and the scan moves on to the
						// next one.
						continue;
					}
				}

				myFtdiDevice.GetCOMPort(out var port);

				// Devices without an assigned COM port are skipped.
				if (port != string.Empty)
				{
					// The "UT-2" match is case-sensitive.
					string Description = ftdiDeviceList[i].Description;
					// Get only UT-2 Software Devices.
					if (Description.Contains("UT-2"))
					{
						// Create instance of object and fill in values.
						RACSControllersSDK.SerialPortDescriptor device = new RACSControllersSDK.SerialPortDescriptor(Description, "UT-2USB", port, ftdiDeviceList[i].SerialNumber, deviceChipID.ToString("X"));

						// Add object to our function call.
						ports.Add(device);
					}
				}
			}

			// Releases the device opened in the last pass.
			myFtdiDevice.Close();
			return ports;
		}

		/// <summary>
		/// Others the serials.
		/// </summary>
		/// <param name="ut2ftdiss">The UT-2 USB serial ports already found.</param>
		/// <returns>List&lt;SerialPortDescriptor&gt;.</returns>
		public static System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor> OtherSerials(System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor> ut2ftdiss)
		{
			System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor> ports = new System.Collections.Generic.List<RACSControllersSDK.SerialPortDescriptor>();

			foreach (var srport in System.IO.Ports.SerialPort.GetPortNames())
			{
				// With no UT-2 ports, every system port is listed. Otherwise a port is left out
				// when its name exactly matches a UT-2 port's COM name.
				if (ut2ftdiss != null && ut2ftdiss.Count > 0)
				{
					var ut2Port = ut2ftdiss.FirstOrDefault(ut => ut.COMPort == srport);
					if (ut2Port == null)
					{
						var device = new RACSControllersSDK.SerialPortDescriptor("RS485 Converter", "RS485 Converter", srport, string.Empty, string.Empty);
						ports.Add(device);
					}
				}
				else
				{
					var device = new RACSControllersSDK.SerialPortDescriptor("RS485 Converter", "RS485 Converter", srport, string.Empty, string.Empty);
					ports.Add(device);
				}
			}
			return ports;
		}
		#endregion // Static Methods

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
