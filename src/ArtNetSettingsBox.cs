/*
 * A modal dialog for choosing a local network interface, finding the Art-Net devices reachable
 * through it, and picking which of one device's universes serves device control and which serves
 * DMX output, plus a start channel. The constructor stores the incoming settings and fills the
 * interface list. Choosing an interface reopens the ArtNetManager on it and sends a poll. Replies
 * arrive through the socket's NewPacket event and are posted to the captured
 * SynchronizationContext, where the device list is rebuilt. Choosing a device fills the two
 * universe combo boxes. The OK handler tidies the fields, and the caller then reads the Selected_*
 * properties.
 */
namespace WindowsFormsApplication1
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Resources;
	using System.Threading;
	using System.Windows.Forms;
	using ArtNet.Packets;
	using ArtNet.Sockets;
	
	internal partial class ArtNetSettingsBox : System.Windows.Forms.Form
	{
		#region Attributes
		/// <summary>
		/// Id of the chosen interface. It is matched against MyLocalIP.Id when the interface list
		/// is rebuilt, and set to empty by OK when no interface is selected.
		/// </summary>
		string fNetwork_Interface_ID = string.Empty;
		System.Net.IPAddress fLocal_IP;
		System.Net.IPAddress fLocal_Subnet_Mask;

		/// <summary>
		/// MAC of the chosen device. A device whose MAC equals this non-empty value is selected
		/// automatically when the device list is rebuilt.
		/// </summary>
		string fArtNet_Device_MAC_Address = string.Empty;
		/// <summary>
		/// Universe numbers chosen for device control and for DMX output. A value of -1 means the
		/// placeholder entry, meaning none.
		/// </summary>
		int fArtNet_Device_Universe_IO;
		int fArtNet_Device_Universe_DMX;
		/// <summary>
		/// First DMX channel, kept within 1 to 512 by the NumericUpDown. Restored to 1 when routing
		/// is disabled at OK.
		/// </summary>
		ushort fArtNet_Device_DMX_Channel = 1;

		/// <summary>
		/// Manager used both to list local interfaces and to open the socket that polls for
		/// devices. Closed and reopened on every device refresh.
		/// </summary>
		ArtNetManager TmpArtNetManager;
		
		/// <summary>
		/// Parallel lists indexed like listBox_Network_Interfaces.Items. The list box holds only
		/// placeholder text, and the owner-draw handlers read what is shown from these lists, so
		/// they must be filled and cleared together with Items.
		/// </summary>
		List<string> Network_Interface_Header_Strings;
		List<string> Network_Interface_Body_Strings;
		List<bool> Network_Interface_Up_Status;
		System.Drawing.Font Network_Interface_Header_String_Font;
		
		/// <summary>
		/// Parallel lists for listBox_ArtNet_Devices. ArtNet_Device_Item_Lines holds each item's
		/// height in text lines, used by MeasureItem.
		/// </summary>
		List<string> ArtNet_Device_Header_Strings;
		List<string> ArtNet_Device_Body_Strings;
		List<byte> ArtNet_Device_Item_Lines;
		System.Drawing.Font ArtNet_Device_Header_String_Font;
		
		/// <summary>
		/// Context of the thread that built the form. Poll replies are posted through it so list
		/// and control updates happen on that thread.
		/// </summary>
		System.Threading.SynchronizationContext myContext = null;
		
		#endregion
		#region Properties
		/// <summary>
		/// Uses the AssemblyTitle attribute when present and non-empty. Otherwise falls back to the
		/// file name of the assembly's CodeBase without its extension.
		/// </summary>
		public string AssemblyTitle
		{
			get
			{
				object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (customAttributes.Length > 0) 
				{
					AssemblyTitleAttribute attr = (AssemblyTitleAttribute)customAttributes[0];
					if (attr.Title != "") 
					{
						return attr.Title;
					}
				}
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}
		
		public string AssemblyVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
		
		/// <summary>
		/// This and the following assembly properties return an empty string when the attribute is
		/// absent.
		/// </summary>
		public string AssemblyDescription
		{
			get
			{
				object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				if (customAttributes.Length == 0) {
					return "";
				}
				return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
			}
		}
		
		public string AssemblyProduct
		{
			get
			{
				object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (customAttributes.Length == 0) {
					return "";
				}
				return ((AssemblyProductAttribute)customAttributes[0]).Product;
			}
		}
		
		public string AssemblyCopyright
		{
			get
			{
				object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				if (customAttributes.Length == 0) {
					return "";
				}
				return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
			}
		}
		
		public string AssemblyCompany
		{
			get
			{
				object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				if (customAttributes.Length == 0) 
				{
					return "";
				}
				return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
			}
		}
		
		/// <summary>
		/// Devices found by polling, in the same order as listBox_ArtNet_Devices items, so a list
		/// box index selects the matching device.
		/// </summary>
		List<ArtNetDevice> fArtNetDeviceList;
		
		/// <summary>
		/// The Selected_* properties expose the working fields. The caller reads them after the
		/// dialog closes, by which time okButton_Click has normalised them.
		/// </summary>
		public string Selected_Id
		{
			get { return fNetwork_Interface_ID; }
			set { fNetwork_Interface_ID = value; }
		}
		public System.Net.IPAddress Selected_IP_Address
		{
			get { return fLocal_IP; }
			set { fLocal_IP = value; }
		}
		public System.Net.IPAddress Selected_IP_Mask
		{
			get { return fLocal_Subnet_Mask; }
			set { fLocal_Subnet_Mask = value; }
		}
		
		public string Selected_MAC_Address
		{
			get { return fArtNet_Device_MAC_Address; }
			set { fArtNet_Device_MAC_Address = value; }
		}
		
		public int Selected_IO_Universe
		{
			get { return fArtNet_Device_Universe_IO; }
			set { fArtNet_Device_Universe_IO = value; }
		}
		
		public int Selected_DMX_Universe
		{
			get { return fArtNet_Device_Universe_DMX; }
			set { fArtNet_Device_Universe_DMX = value; }
		}
		
		public ushort Selected_Start_DMX_Channel
		{
			get { return fArtNet_Device_DMX_Channel; }
			set { fArtNet_Device_DMX_Channel = value; }
		}
		
		#endregion
		#region Methods
		/// <summary>
		/// Takes the current settings and shows them as the initial selection. A null aIp or
		/// aSubnetMask leaves the matching field null, and no saved interface can then be
		/// reselected.
		/// </summary>
		public ArtNetSettingsBox(string aNetworkInterfaceID, System.Net.IPAddress aIp, System.Net.IPAddress aSubnetMask, string aMACAddress, int aUniverse_IO, int aUniverse_DMX, ushort aChannel)
			{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Runs right after InitializeComponent so the localized TextStrings replace the
			// designer's texts.
			SetLanguageToUI();
			
			TmpArtNetManager = new ArtNetManager();
			
			Network_Interface_Header_Strings = new List<string>();
			Network_Interface_Body_Strings = new List<string>();
			Network_Interface_Up_Status = new List<bool>();
			// Bold copy of the list box font for item headers. MeasureItem also uses it to size
			// rows.
			Network_Interface_Header_String_Font = new System.Drawing.Font(listBox_Network_Interfaces.Font.FontFamily, listBox_Network_Interfaces.Font.SizeInPoints, FontStyle.Bold);
			
			ArtNet_Device_Header_Strings = new List<string>();
			ArtNet_Device_Body_Strings = new List<string>();
			ArtNet_Device_Item_Lines = new List<byte>();
			ArtNet_Device_Header_String_Font = new System.Drawing.Font(listBox_ArtNet_Devices.Font.FontFamily, listBox_ArtNet_Devices.Font.SizeInPoints, FontStyle.Bold);
			
			// Variable owner draw makes the list box call MeasureItem once per item, so rows can
			// be several text lines tall.
			this.listBox_Network_Interfaces.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBox_Network_Interfaces.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_Network_Interfaces_DrawItem);
			this.listBox_Network_Interfaces.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBox_Network_Interfaces_MeasureItem);
			
			this.listBox_ArtNet_Devices.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBox_ArtNet_Devices.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_ArtNet_Devices_DrawItem);
			this.listBox_ArtNet_Devices.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBox_ArtNet_Devices_MeasureItem);
			
			fNetwork_Interface_ID = aNetworkInterfaceID;
			if(aIp != null)
			{
				// Builds a new IPAddress from the bytes, so the dialog keeps its own copy of the
				// caller's address.
				fLocal_IP = new System.Net.IPAddress(aIp.GetAddressBytes());
			}
			if(aSubnetMask != null)
			{
				fLocal_Subnet_Mask = new System.Net.IPAddress(aSubnetMask.GetAddressBytes());
			}
			
			fArtNet_Device_MAC_Address = aMACAddress;
			fArtNet_Device_Universe_IO = aUniverse_IO;
			fArtNet_Device_Universe_DMX = aUniverse_DMX;
			fArtNet_Device_DMX_Channel = aChannel;
			
			fArtNetDeviceList = new List<ArtNetDevice>();
			comboBox_IO_Tracks.DisplayMember = "Name";
			comboBox_DMX_Tracks.DisplayMember = "Name";
			
			// Routing stays disabled until a device with universes is selected. While disabled,
			// the combo and channel handlers do not write back to the fields.
			tableLayoutPanel_ArtNet_Routing.Enabled = false;
			
			// Captured after InitializeComponent has created controls. It must be captured before
			// Refresh_Ethernet_Interface_List, which can open the socket and start receiving
			// replies.
			myContext = System.Threading.SynchronizationContext.Current;
			Refresh_Ethernet_Interface_List();
		}
		
		/// <summary>
		/// Caption for message boxes: title, a space, then version.
		/// </summary>
		private string GetAssemblyFullName()
		{
			return (this.AssemblyTitle + " " + this.AssemblyVersion);
		}
		
		private void SetLanguageToUI()
		{
			this.Text = TextStrings.StringArtNetSettings01;
			this.label_Network_Interfaces.Text = TextStrings.StringArtNetSettings05;
			this.label_ArtNet_Devices.Text = TextStrings.StringArtNetSettings06;
			this.label_IO_Tracks.Text = TextStrings.StringArtNetSettings07;
			this.label_DMX_Tracks.Text = TextStrings.StringArtNetSettings08;
			this.label_Device_Address.Text = TextStrings.StringArtNetSettings09;
			this.label_Channel.Text  = TextStrings.StringArtNetSettings10;
			toolTip_UI.SetToolTip(this.button_Refresh_Network_Interfaces, TextStrings.StringArtNetSettings16);
			toolTip_UI.SetToolTip(this.button_Refresh_ArtNet_Devices, TextStrings.StringArtNetSettings17);
		}
		
		#region OwnerDrawn ListBoxes
		/// <summary>
		/// Row height is five header-line heights, one line of margin plus the name and three body
		/// lines. For example, a measured height of 13.8 truncates to 13, giving 65 pixels.
		/// </summary>
		void listBox_Network_Interfaces_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
		{
			SizeF tmpHeaderStringSize = e.Graphics.MeasureString(Network_Interface_Header_Strings[e.Index], Network_Interface_Header_String_Font);
			e.ItemHeight = ((int)(tmpHeaderStringSize.Height)) * 5; // 5 lines
		}
		
		void listBox_Network_Interfaces_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// Draws nothing unless the index exists in all three parallel lists. This covers
			// redraws during a rebuild, when Items and the lists are briefly out of step.
			if((Network_Interface_Header_Strings.Count > 0) && (Network_Interface_Body_Strings.Count > 0) && ((e.Index < Network_Interface_Header_Strings.Count) && (e.Index < Network_Interface_Body_Strings.Count))
			  && (Network_Interface_Up_Status.Count > 0) && (e.Index < Network_Interface_Up_Status.Count))
			{
				SizeF tmpHeaderStringSize = e.Graphics.MeasureString(Network_Interface_Header_Strings[e.Index], Network_Interface_Header_String_Font);
				SizeF tmpBodyStringSize = e.Graphics.MeasureString(Network_Interface_Body_Strings[e.Index], ((ListBox)sender).Font);
				
				// Half a header line is left as top margin. The body starts one header height
				// below the header's top.
				int i_margin_size = ((int)(tmpHeaderStringSize.Height)) / 2;
				
				//draw the background color for the item
				e.DrawBackground();
				RectangleF newHeaderRect = new RectangleF(e.Bounds.X, e.Bounds.Y + i_margin_size, tmpHeaderStringSize.Width, tmpHeaderStringSize.Height);
				RectangleF newBodyRect = new RectangleF(e.Bounds.X, e.Bounds.Y + tmpHeaderStringSize.Height + i_margin_size, tmpBodyStringSize.Width, tmpBodyStringSize.Height);
				if(Network_Interface_Up_Status[e.Index])
				{
					e.Graphics.DrawString(Network_Interface_Header_Strings[e.Index], Network_Interface_Header_String_Font, new SolidBrush(e.ForeColor), newHeaderRect);
					e.Graphics.DrawString(Network_Interface_Body_Strings[e.Index], e.Font, new SolidBrush(e.ForeColor), newBodyRect);
				}
				else
				{
					// Interfaces that are not up are drawn with half the foreground alpha, for
					// example 255 becomes 127, so they look faded but stay selectable.
					Color newColor = Color.FromArgb(e.ForeColor.A / 2, e.ForeColor);
					e.Graphics.DrawString(Network_Interface_Header_Strings[e.Index], Network_Interface_Header_String_Font, new SolidBrush(newColor), newHeaderRect);
					e.Graphics.DrawString(Network_Interface_Body_Strings[e.Index], e.Font, new SolidBrush(newColor), newBodyRect);
				}
			}
		}
		
		/// <summary>
		/// Height is header height times the line count stored for that item, which is 4 plus one
		/// per universe. For example, 13 pixels and 2 universes give 78.
		/// </summary>
		void listBox_ArtNet_Devices_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
		{
			SizeF tmpHeaderStringSize = e.Graphics.MeasureString(ArtNet_Device_Header_Strings[e.Index], ArtNet_Device_Header_String_Font);
			
			e.ItemHeight = ((int)(tmpHeaderStringSize.Height)) * ArtNet_Device_Item_Lines[e.Index]; //lines
		}
		
		/// <summary>
		/// Same layout as the interface list: bold name header after a half-line margin, then the
		/// multi-line body.
		/// </summary>
		void listBox_ArtNet_Devices_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			if((ArtNet_Device_Header_Strings.Count > 0) && (ArtNet_Device_Body_Strings.Count > 0) && ((e.Index < ArtNet_Device_Header_Strings.Count) && (e.Index < ArtNet_Device_Header_Strings.Count)))
			{
				SizeF tmpHeaderStringSize = e.Graphics.MeasureString(ArtNet_Device_Header_Strings[e.Index], ArtNet_Device_Header_String_Font);
				SizeF tmpBodyStringSize = e.Graphics.MeasureString(ArtNet_Device_Body_Strings[e.Index], ((ListBox)sender).Font);
				
				int i_margin_size = ((int)(tmpHeaderStringSize.Height)) / 2;
				
				//draw the background color for the item
				e.DrawBackground();
				RectangleF newHeaderRect = new RectangleF(e.Bounds.X, e.Bounds.Y + i_margin_size, tmpHeaderStringSize.Width, tmpHeaderStringSize.Height);
				RectangleF newBodyRect = new RectangleF(e.Bounds.X, e.Bounds.Y + tmpHeaderStringSize.Height + i_margin_size, tmpBodyStringSize.Width, tmpBodyStringSize.Height);
				e.Graphics.DrawString(ArtNet_Device_Header_Strings[e.Index], ArtNet_Device_Header_String_Font, new SolidBrush(e.ForeColor), newHeaderRect);
				e.Graphics.DrawString(ArtNet_Device_Body_Strings[e.Index], e.Font, new SolidBrush(e.ForeColor), newBodyRect);
			}
		}
		#endregion
		#region Local ethernet interfaces list update
		/// <summary>
		/// Refresh the Ethernet Interface list.
		/// </summary>
		private void Refresh_Ethernet_Interface_List()
		{
			// Index of the interface matching the saved settings. It stays -1 when none matches,
			// and the first item is then selected.
			int tmpItemIndex = -1;
			
			// Clearing Items may raise SelectedIndexChanged with index -1. The handler ignores
			// that, so the stored fields survive until a new selection is made.
			listBox_Network_Interfaces.Items.Clear();
			Network_Interface_Header_Strings.Clear();
			Network_Interface_Body_Strings.Clear();
			Network_Interface_Up_Status.Clear();
			
			if(TmpArtNetManager != null)
			{
				int count = 0;
				
				foreach(MyLocalIP availableLocalIP in TmpArtNetManager.AvailableLocalIPs)
				{
					Network_Interface_Header_Strings.Add(availableLocalIP.Name);
					// Body text spans three lines: description, IP address and mask. This matches
					// the five-line height from MeasureItem.
					Network_Interface_Body_Strings.Add(availableLocalIP.Description + "\r\n . " + TextStrings.StringArtNetSettings02 + availableLocalIP.IPAddress + "\r\n . " + TextStrings.StringArtNetSettings03 + availableLocalIP.IPMask);
					Network_Interface_Up_Status.Add(availableLocalIP.UpStatus);
					listBox_Network_Interfaces.Items.Add(TextStrings.StringArtNetSettings04);
					
					// A saved interface is recognised only if its Id matches and its network part
					// also matches. Both addresses are ANDed with their masks over the first four
					// bytes.
					if((availableLocalIP.Id == fNetwork_Interface_ID) && (fLocal_IP != null) && (fLocal_Subnet_Mask != null))
					{
						byte[] bytes = fLocal_IP.GetAddressBytes();
						byte[] bytes2 = fLocal_Subnet_Mask.GetAddressBytes();
						byte[] bytes3 = availableLocalIP.IPAddress.GetAddressBytes();
						byte[] bytes4 = availableLocalIP.IPMask.GetAddressBytes();
						
						int num = bytes[0] & bytes2[0];
						int num2 = bytes[1] & bytes2[1];
						int num3 = bytes[2] & bytes2[2];
						int num4 = bytes[3] & bytes2[3];
						
						int num5 = bytes3[0] & bytes4[0];
						int num6 = bytes3[1] & bytes4[1];
						int num7 = bytes3[2] & bytes4[2];
						int num8 = bytes3[3] & bytes4[3];
						
						if (((num == num5) && (num2 == num6)) && ((num3 == num7) && (num4 == num8)))
						{
							tmpItemIndex = count;
						}
					}
					
					count++;
				}
				
				if(listBox_Network_Interfaces.Items.Count > 0) // Choose index if possible
				{
					if(tmpItemIndex > -1)
					{
						// Setting the index fires SelectedIndexChanged, which stores the interface
						// and starts a device poll.
						listBox_Network_Interfaces.SelectedIndex = tmpItemIndex;
					}
					else
					{
						listBox_Network_Interfaces.SelectedIndex = 0;
					}
				}
			}
			// Resets routing controls to the placeholder. This runs after any selection above has
			// already triggered the device refresh.
			ReInitialize_ArtNet_Device_Settings();
		}
		
		void listBox_Network_Interfaces_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index must lie within AvailableLocalIPs, which is assumed to be in the same order as
			// the list items built from it.
			if((listBox_Network_Interfaces.SelectedIndex >= 0) && (TmpArtNetManager != null) && (TmpArtNetManager.AvailableLocalIPs != null) && (listBox_Network_Interfaces.SelectedIndex <= (TmpArtNetManager.AvailableLocalIPs.Count - 1)))
			{
				fNetwork_Interface_ID = TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].Id;
				fLocal_IP = TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].IPAddress;
				fLocal_Subnet_Mask = TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].IPMask;
				
				Refresh_ArtNet_Device_List();
			}
		}
		#endregion
		#region Local Art-Net devices update
		/// <summary>
		/// Restarts discovery. It closes any open socket, forgets found devices and resets routing,
		/// then opens and polls again if an interface is selected.
		/// </summary>
		private void Refresh_ArtNet_Device_List()
		{
			if(TmpArtNetManager != null)
			{
				if(TmpArtNetManager.IsOpened == true)
				{
					TmpArtNetManager.Close();
				}
			}
			
			if(fArtNetDeviceList != null)
			{
				fArtNetDeviceList.Clear();
			}
			
			listBox_ArtNet_Devices.Items.Clear();
			ArtNet_Device_Header_Strings.Clear();
			ArtNet_Device_Body_Strings.Clear();
			ArtNet_Device_Item_Lines.Clear();
			
			ReInitialize_ArtNet_Device_Settings();
			
			if((listBox_Network_Interfaces.SelectedIndex >= 0) && (TmpArtNetManager != null))
			{
				if(TmpArtNetManager.IsOpened == false)
				{
					// Polls only when the manager is closed. Polling is what reopens it on the
					// selected interface.
					SendAPoolRequest();
				}
			}
		}
		
		/// <summary>
		/// Requires a selected interface, because it indexes AvailableLocalIPs with the list box's
		/// SelectedIndex.
		/// </summary>
		private void SendAPoolRequest()
		{
			if(TmpArtNetManager != null)
			{
				TypesOfArtNetManagerOpeningError tmpRes = TypesOfArtNetManagerOpeningError.UNKOWN;
				
				tmpRes = TmpArtNetManager.Open(TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].IPAddress, TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].IPMask);
				
				if(tmpRes == TypesOfArtNetManagerOpeningError.NONE)
				{
					// The reply handler is attached only after a successful open, since
					// ArtNetSocket is used only then. Open errors other than OPENING_SOCKET_ISSUE
					// show no message.
					TmpArtNetManager.SendArtNetPoolRequest();
					TmpArtNetManager.ArtNetSocket.NewPacket += this.PollReply_Event;
				}
				else
				{
					if (tmpRes == TypesOfArtNetManagerOpeningError.OPENING_SOCKET_ISSUE)
					{
						MessageBox.Show(TextStrings.StringArtNetErrorMsg05 + "\r\n . " + TextStrings.StringArtNetErrorMsg06 + TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].Name + "\r\n . " + TextStrings.StringArtNetErrorMsg07 + TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].Description + "\r\n . " + TextStrings.StringArtNetSettings02 + TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].IPAddress.ToString() + "\r\n . " + TextStrings.StringArtNetSettings03 + TmpArtNetManager.AvailableLocalIPs[listBox_Network_Interfaces.SelectedIndex].IPMask.ToString(), GetAssemblyFullName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		
		/// <summary>
		/// Raised by the socket for incoming packets, not on the UI thread. It only hands the
		/// packet to the manager and posts a copy of any polled device.
		/// </summary>
		void PollReply_Event(object sender, NewPacketEventArgs<ArtNet.Packets.ArtNetPacket> e)
		{
			TmpArtNetManager.ManageArtNetPollReply(e);
			
			if(TmpArtNetManager.PolledArtNetDevice != null)
			{
				// Copies the fields and universes into a new object before posting. The UI thread
				// then works on this copy and not on the manager's PolledArtNetDevice.
				ArtNetDevice tmpDevice = new ArtNetDevice(null);
				tmpDevice.IPAddress = TmpArtNetManager.PolledArtNetDevice.IPAddress;
				tmpDevice.LongName = TmpArtNetManager.PolledArtNetDevice.LongName;
				tmpDevice.MacAddress = TmpArtNetManager.PolledArtNetDevice.MacAddress;
				tmpDevice.Oem = TmpArtNetManager.PolledArtNetDevice.Oem;
				tmpDevice.ShortName = TmpArtNetManager.PolledArtNetDevice.ShortName;
				foreach(int tmpUnivserse in TmpArtNetManager.PolledArtNetDevice.Universes)
				{
					tmpDevice.Universes.Add(tmpUnivserse);
				}
				
				myContext.Post(Post_Add_ArtNet_Device, tmpDevice);
			}
		}
		
		/// <summary>
		/// Runs on the form's thread. It adds or replaces one device, then rebuilds every list box
		/// row and its parallel lists from fArtNetDeviceList.
		/// </summary>
		public void Post_Add_ArtNet_Device(object state)
		{
			ArtNetDevice TmpReturnedArtNetDevice = (ArtNetDevice)state;
			int existing_Index = -1;
			existing_Index = fArtNetDeviceList.FindIndex(delegate(ArtNetDevice x)
	    	                                             {
	    	                                             	return (x.MacAddress == TmpReturnedArtNetDevice.MacAddress);
	    	                                             	});
			// A device already known by MAC is removed and re-added at the end. A device that
			// replies again therefore moves to the bottom of the list.
			if(existing_Index > -1) // Destroy the existing one because it is the old one!
			{
				fArtNetDeviceList.RemoveAt(existing_Index);
			}
			
			fArtNetDeviceList.Add(new ArtNetDevice(null));
			fArtNetDeviceList[fArtNetDeviceList.Count - 1].IPAddress = TmpReturnedArtNetDevice.IPAddress;
			fArtNetDeviceList[fArtNetDeviceList.Count - 1].LongName = TmpReturnedArtNetDevice.LongName;
			fArtNetDeviceList[fArtNetDeviceList.Count - 1].MacAddress = TmpReturnedArtNetDevice.MacAddress;
			fArtNetDeviceList[fArtNetDeviceList.Count - 1].Oem = TmpReturnedArtNetDevice.Oem;
			fArtNetDeviceList[fArtNetDeviceList.Count - 1].ShortName = TmpReturnedArtNetDevice.ShortName;
			foreach(int tmpUnivserse in TmpReturnedArtNetDevice.Universes)
			{
				fArtNetDeviceList[fArtNetDeviceList.Count - 1].Universes.Add(tmpUnivserse);
			}
			
			listBox_ArtNet_Devices.Items.Clear();
			ArtNet_Device_Header_Strings.Clear();
			ArtNet_Device_Body_Strings.Clear();
			ArtNet_Device_Item_Lines.Clear();
			
			foreach(ArtNetDevice tmpDevice in fArtNetDeviceList)
			{
				// Four base lines: margin, name, IP and MAC. Each universe adds one, so a device
				// with 3 universes gets 7.
				byte tmpNbLine = 4;
				
				string tmpBodyString = "";
				tmpBodyString += " . " + TextStrings.StringArtNetSettings02 + tmpDevice.IPAddress + "\r\n";
				tmpBodyString += " . " + TextStrings.StringArtNetSettings11 + tmpDevice.MacAddress + "\r\n";
				int count = 1;
				foreach(int tmpUniverse in tmpDevice.Universes)
				{
					// Universes are numbered from 1 in display order, followed by the actual
					// universe value.
					tmpBodyString += " . " + TextStrings.StringArtNetSettings12 + count.ToString() + TextStrings.StringArtNetSettings13 + tmpUniverse.ToString() + ")\r\n";
					count++;
					tmpNbLine++;
				}
				
				ArtNet_Device_Header_Strings.Add(tmpDevice.LongName);
				ArtNet_Device_Body_Strings.Add(tmpBodyString);
				ArtNet_Device_Item_Lines.Add(tmpNbLine);
				listBox_ArtNet_Devices.Items.Add(TextStrings.StringArtNetSettings14);
				
				// Empty MACs never match, so a device reporting an empty MAC is not selected just
				// because no device was saved. Selecting fires SelectedIndexChanged and fills the
				// routing combos.
				if(tmpDevice.MacAddress == fArtNet_Device_MAC_Address) 
				{
					if(tmpDevice.MacAddress != string.Empty)
					{
						listBox_ArtNet_Devices.SelectedIndex = listBox_ArtNet_Devices.Items.Count - 1;
					}
				}
			}
		}
		#endregion
		#region Local universes update
		void listBox_ArtNet_Devices_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The stored MAC is replaced only for a valid selection. With index -1, for example
			// while Items are cleared, the saved MAC is kept.
			if((listBox_ArtNet_Devices.SelectedIndex >= 0) && (TmpArtNetManager != null) && (listBox_ArtNet_Devices.SelectedIndex <= (fArtNetDeviceList.Count - 1)))
			{
				fArtNet_Device_MAC_Address = fArtNetDeviceList[listBox_ArtNet_Devices.SelectedIndex].MacAddress;
			}
			
			Refresh_ArtNet_Device_Settings();
		}
		
		/// <summary>
		/// Disables routing first. The Items.Clear, SelectedIndex and Value changes below then fire
		/// handlers that do not overwrite the stored universes or channel.
		/// </summary>
		private void ReInitialize_ArtNet_Device_Settings()
		{
			tableLayoutPanel_ArtNet_Routing.Enabled = false;
			comboBox_IO_Tracks.Items.Clear();
			comboBox_DMX_Tracks.Items.Clear();
			// Placeholder entry with value -1 at index 0 of each combo. Real universes start at
			// index 1.
			UniverseDescriptorClass tmpUni = new UniverseDescriptorClass(TextStrings.StringArtNetSettings15, -1);
			comboBox_IO_Tracks.Items.Add(tmpUni);
			tmpUni = new UniverseDescriptorClass(TextStrings.StringArtNetSettings15, -1);
			comboBox_DMX_Tracks.Items.Add(tmpUni);
			comboBox_IO_Tracks.SelectedIndex = 0;
			comboBox_DMX_Tracks.SelectedIndex = 0;
			
			numericUpDown_DMX_Channel.Value = 1;
		}
		
		/// <summary>
		/// Rebuilds the combos for the selected device. It selects entries matching the stored
		/// universes, falling back to the placeholder, and shows the stored channel only when the
		/// device has universes.
		/// </summary>
		private void Refresh_ArtNet_Device_Settings()
		{
			ReInitialize_ArtNet_Device_Settings();
			
			int tmpChannelIndex_IO = 0;
			int tmpChannelIndex_DMX = 0;
			int tmpChannel_DMX = 1;
			
			if((listBox_ArtNet_Devices.SelectedIndex >= 0) && (TmpArtNetManager != null) && (listBox_ArtNet_Devices.SelectedIndex <= (fArtNetDeviceList.Count - 1)) && (fArtNetDeviceList[listBox_ArtNet_Devices.SelectedIndex] != null))
			{
				if(fArtNetDeviceList[listBox_ArtNet_Devices.SelectedIndex].Universes.Count > 0)
				{
					tableLayoutPanel_ArtNet_Routing.Enabled = true;
					// The stored channel must lie within the NumericUpDown range of 1 to 512 when
					// it is assigned below.
					tmpChannel_DMX = fArtNet_Device_DMX_Channel;
				}
				
				int index = 1;
				foreach(int universe in fArtNetDeviceList[listBox_ArtNet_Devices.SelectedIndex].Universes)
				{
					// Combo index equals position in Universes plus one, because of the
					// placeholder. For example, with universes [3, 7] and a stored control
					// universe of 7, index 2 is selected. Repeated values select the last.
					if(universe == fArtNet_Device_Universe_IO)
					{
						tmpChannelIndex_IO = index;
					}
					if(universe == fArtNet_Device_Universe_DMX)
					{
						tmpChannelIndex_DMX = index;
					}
					
					// Universe for IO
					UniverseDescriptorClass tmpUni = new UniverseDescriptorClass(TextStrings.StringArtNetSettings12 + index.ToString() + TextStrings.StringArtNetSettings13 + universe.ToString() + ")", universe);
					comboBox_IO_Tracks.Items.Add(tmpUni);
					
					//Universe for DMX
					tmpUni = new UniverseDescriptorClass(TextStrings.StringArtNetSettings12 + index.ToString() + TextStrings.StringArtNetSettings13 + universe.ToString() + ")", universe);
					comboBox_DMX_Tracks.Items.Add(tmpUni);
					
					index++;
				}
			}
			
			// With routing enabled, these assignments fire the change handlers, which write the
			// same values back to the fields.
			comboBox_IO_Tracks.SelectedIndex = tmpChannelIndex_IO;
			comboBox_DMX_Tracks.SelectedIndex = tmpChannelIndex_DMX;
			numericUpDown_DMX_Channel.Value = tmpChannel_DMX;
		}
		
		#endregion
		#region UI Events
		/// <summary>
		/// Re-queries the machine's interfaces before rebuilding the list, so adapters added or
		/// brought up since opening appear.
		/// </summary>
		void button_Refresh_Network_Interfaces_Click(object sender, EventArgs e)
		{
			if(TmpArtNetManager != null)
			{
				TmpArtNetManager.GetAvailableLocalIP();
			}
			Refresh_Ethernet_Interface_List();
		}
		
		void button_Refresh_ArtNet_Devices_Click(object sender, EventArgs e)
		{
			Refresh_ArtNet_Device_List();
		}
		
		void comboBox_IO_Tracks_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(tableLayoutPanel_ArtNet_Routing.Enabled == true)
			{
				// Selecting the placeholder here stores -1.
				fArtNet_Device_Universe_IO = ((UniverseDescriptorClass)comboBox_IO_Tracks.SelectedItem).Value;
			}
		}
		
		void comboBox_DMX_Tracks_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(tableLayoutPanel_ArtNet_Routing.Enabled == true)
			{
				fArtNet_Device_Universe_DMX = ((UniverseDescriptorClass)comboBox_DMX_Tracks.SelectedItem).Value;
			}
		}
		
		void numericUpDown_DMX_Channel_ValueChanged(object sender, EventArgs e)
		{
			if(tableLayoutPanel_ArtNet_Routing.Enabled == true)
			{
				// Decimal within 1 to 512, so the cast to ushort keeps the value.
				fArtNet_Device_DMX_Channel = (ushort)numericUpDown_DMX_Channel.Value;
			}
		}
		
		/// <summary>
		/// Runs before the dialog closes with DialogResult.OK. It turns unused parts into their
		/// "none" values so the caller sees consistent settings.
		/// </summary>
		void okButton_Click(object sender, EventArgs e)
		{
			// Routing disabled means no device with universes was chosen. Both universes become -1
			// and the channel goes back to 1.
			if(tableLayoutPanel_ArtNet_Routing.Enabled == false)
			{
				fArtNet_Device_Universe_IO = -1;
				fArtNet_Device_Universe_DMX = -1;
				fArtNet_Device_DMX_Channel = 1;
			}
			
			if(listBox_Network_Interfaces.SelectedIndex == -1)
			{
				fNetwork_Interface_ID = string.Empty;
				fLocal_IP = null;
				fLocal_Subnet_Mask = null;
			}
			
			if(listBox_ArtNet_Devices.SelectedIndex == -1)
			{
				fArtNet_Device_MAC_Address = string.Empty;
			}
		}
		#endregion
		#region Send a packet to check if the values are OK
		/// <summary>
		/// Test helper that sends a DMX packet with the current routing choice.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			sendDMXCommand();
		}
		
		private void sendDMXCommand()
		{
			// The title gets "-1", "-2" and "-3(control | DMX)" appended as each check passes,
			// which shows how far the send got.
			this.Text = this.Text + "-1";
			if(TmpArtNetManager != null)
			{
				this.Text = this.Text + "-2";
				// Sends only while the socket is open and a device is selected. The selected index
				// picks the device's IP address from fArtNetDeviceList.
				if(TmpArtNetManager.IsOpened && (listBox_ArtNet_Devices.SelectedIndex >= 0))
				{
					this.Text = this.Text + "-3(" + fArtNet_Device_Universe_IO.ToString() + " | " + fArtNet_Device_Universe_DMX.ToString() + ")";
					// Full 512-slot frame. The first three slots get fixed values and the rest
					// stay zero.
					byte[] tmpDMX = new byte[512];
					
					tmpDMX[0] = 0xff;
					tmpDMX[1] = 0xff;
					tmpDMX[2] = 0x01;
					
					ArtNetDevice tmpArtNetDevice = new ArtNetDevice(null);
					tmpArtNetDevice.IPAddress = fArtNetDeviceList[listBox_ArtNet_Devices.SelectedIndex].IPAddress;
					tmpArtNetDevice.LongName = "";
					tmpArtNetDevice.ShortName = "";
					tmpArtNetDevice.MacAddress = "";
					tmpArtNetDevice.Oem = 0;
					tmpArtNetDevice.Universes.Add(fArtNet_Device_Universe_IO);
					tmpArtNetDevice.Universes.Add(fArtNet_Device_Universe_DMX);
					
					// Unicasts to the selected device's IP on Universes[1], the DMX universe added
					// second above, cast to short.
					TmpArtNetManager.UnicastSendDMX512Packet_B(tmpDMX, tmpArtNetDevice, (short)tmpArtNetDevice.Universes[1]);
				}
			}
		}
		#endregion
		#endregion
	}
}
