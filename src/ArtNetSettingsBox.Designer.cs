namespace WindowsFormsApplication1
{
	using System;
	using System.Windows.Forms;
	
	partial class ArtNetSettingsBox
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private TableLayoutPanel tableLayoutPanel_Dialog_Box;
		private Button okButton;
		private Button ButtonCancel;
		private TableLayoutPanel tableLayoutPanel_Footer;
		private TableLayoutPanel tableLayoutPanel_Global_Settings;
		private TableLayoutPanel tableLayoutPanel_Network_Interfaces;
		private Label label_Network_Interfaces;
		private Button button_Refresh_Network_Interfaces;
		private TableLayoutPanel tableLayoutPanel_ArtNet_Devices;
		private Label label_ArtNet_Devices;
		private Button button_Refresh_ArtNet_Devices;
		private Panel panel_ArtNet_Devices;
		private TableLayoutPanel tableLayoutPanel_ArtNet_Devices_2;
		private ListBox listBox_ArtNet_Devices;
		private Panel panel_Network_Interfaces;
		private TableLayoutPanel tableLayoutPanel_Network_Interfaces_2;
		private ListBox listBox_Network_Interfaces;
		private TableLayoutPanel tableLayoutPanel_ArtNet_Routing;
		private Label label_DMX_Tracks;
		private Label label_IO_Tracks;
		private Panel panel_IO_Tracks;
		private TableLayoutPanel tableLayoutPanel_IO_Tracks;
		private TableLayoutPanel tableLayoutPanel_Channel;
		private Label label_Channel;
		private NumericUpDown numericUpDown_DMX_Channel;
		private Label label_Device_Address;
		private Panel panel_DMX_Tracks;
		private TableLayoutPanel tableLayoutPanel_DMX_Tracks;
		private ComboBox comboBox_IO_Tracks;
		private ComboBox comboBox_DMX_Tracks;
		private ToolTip toolTip_UI;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArtNetSettingsBox));
			this.tableLayoutPanel_Dialog_Box = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Footer = new System.Windows.Forms.TableLayoutPanel();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel_Global_Settings = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_ArtNet_Devices = new System.Windows.Forms.TableLayoutPanel();
			this.panel_ArtNet_Devices = new System.Windows.Forms.Panel();
			this.tableLayoutPanel_ArtNet_Devices_2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_ArtNet_Routing = new System.Windows.Forms.TableLayoutPanel();
			this.label_DMX_Tracks = new System.Windows.Forms.Label();
			this.label_IO_Tracks = new System.Windows.Forms.Label();
			this.panel_IO_Tracks = new System.Windows.Forms.Panel();
			this.tableLayoutPanel_IO_Tracks = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Channel = new System.Windows.Forms.TableLayoutPanel();
			this.label_Channel = new System.Windows.Forms.Label();
			this.numericUpDown_DMX_Channel = new System.Windows.Forms.NumericUpDown();
			this.label_Device_Address = new System.Windows.Forms.Label();
			this.comboBox_IO_Tracks = new System.Windows.Forms.ComboBox();
			this.panel_DMX_Tracks = new System.Windows.Forms.Panel();
			this.tableLayoutPanel_DMX_Tracks = new System.Windows.Forms.TableLayoutPanel();
			this.comboBox_DMX_Tracks = new System.Windows.Forms.ComboBox();
			this.listBox_ArtNet_Devices = new System.Windows.Forms.ListBox();
			this.button_Refresh_ArtNet_Devices = new System.Windows.Forms.Button();
			this.label_ArtNet_Devices = new System.Windows.Forms.Label();
			this.tableLayoutPanel_Network_Interfaces = new System.Windows.Forms.TableLayoutPanel();
			this.label_Network_Interfaces = new System.Windows.Forms.Label();
			this.panel_Network_Interfaces = new System.Windows.Forms.Panel();
			this.tableLayoutPanel_Network_Interfaces_2 = new System.Windows.Forms.TableLayoutPanel();
			this.listBox_Network_Interfaces = new System.Windows.Forms.ListBox();
			this.button_Refresh_Network_Interfaces = new System.Windows.Forms.Button();
			this.toolTip_UI = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel_Dialog_Box.SuspendLayout();
			this.tableLayoutPanel_Footer.SuspendLayout();
			this.tableLayoutPanel_Global_Settings.SuspendLayout();
			this.tableLayoutPanel_ArtNet_Devices.SuspendLayout();
			this.panel_ArtNet_Devices.SuspendLayout();
			this.tableLayoutPanel_ArtNet_Devices_2.SuspendLayout();
			this.tableLayoutPanel_ArtNet_Routing.SuspendLayout();
			this.panel_IO_Tracks.SuspendLayout();
			this.tableLayoutPanel_IO_Tracks.SuspendLayout();
			this.tableLayoutPanel_Channel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DMX_Channel)).BeginInit();
			this.panel_DMX_Tracks.SuspendLayout();
			this.tableLayoutPanel_DMX_Tracks.SuspendLayout();
			this.tableLayoutPanel_Network_Interfaces.SuspendLayout();
			this.panel_Network_Interfaces.SuspendLayout();
			this.tableLayoutPanel_Network_Interfaces_2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Dialog_Box
			// 
			this.tableLayoutPanel_Dialog_Box.ColumnCount = 1;
			this.tableLayoutPanel_Dialog_Box.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Dialog_Box.Controls.Add(this.tableLayoutPanel_Footer, 0, 1);
			this.tableLayoutPanel_Dialog_Box.Controls.Add(this.tableLayoutPanel_Global_Settings, 0, 0);
			this.tableLayoutPanel_Dialog_Box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Dialog_Box.Location = new System.Drawing.Point(9, 9);
			this.tableLayoutPanel_Dialog_Box.Name = "tableLayoutPanel_Dialog_Box";
			this.tableLayoutPanel_Dialog_Box.RowCount = 2;
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Dialog_Box.Size = new System.Drawing.Size(766, 423);
			this.tableLayoutPanel_Dialog_Box.TabIndex = 1;
			// 
			// tableLayoutPanel_Footer
			// 
			this.tableLayoutPanel_Footer.AutoSize = true;
			this.tableLayoutPanel_Footer.ColumnCount = 3;
			this.tableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Footer.Controls.Add(this.ButtonCancel, 2, 0);
			this.tableLayoutPanel_Footer.Controls.Add(this.okButton, 1, 0);
			this.tableLayoutPanel_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel_Footer.Location = new System.Drawing.Point(3, 391);
			this.tableLayoutPanel_Footer.Name = "tableLayoutPanel_Footer";
			this.tableLayoutPanel_Footer.RowCount = 1;
			this.tableLayoutPanel_Footer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Footer.Size = new System.Drawing.Size(760, 29);
			this.tableLayoutPanel_Footer.TabIndex = 2;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonCancel.AutoSize = true;
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(682, 3);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.TabIndex = 1;
			this.ButtonCancel.Text = "&Cancel";
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.AutoSize = true;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(601, 3);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// tableLayoutPanel_Global_Settings
			// 
			this.tableLayoutPanel_Global_Settings.ColumnCount = 2;
			this.tableLayoutPanel_Global_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel_Global_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
			this.tableLayoutPanel_Global_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Global_Settings.Controls.Add(this.tableLayoutPanel_ArtNet_Devices, 1, 0);
			this.tableLayoutPanel_Global_Settings.Controls.Add(this.tableLayoutPanel_Network_Interfaces, 0, 0);
			this.tableLayoutPanel_Global_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Global_Settings.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel_Global_Settings.Name = "tableLayoutPanel_Global_Settings";
			this.tableLayoutPanel_Global_Settings.RowCount = 1;
			this.tableLayoutPanel_Global_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Global_Settings.Size = new System.Drawing.Size(760, 382);
			this.tableLayoutPanel_Global_Settings.TabIndex = 1;
			// 
			// tableLayoutPanel_ArtNet_Devices
			// 
			this.tableLayoutPanel_ArtNet_Devices.ColumnCount = 1;
			this.tableLayoutPanel_ArtNet_Devices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_ArtNet_Devices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_ArtNet_Devices.Controls.Add(this.panel_ArtNet_Devices, 0, 1);
			this.tableLayoutPanel_ArtNet_Devices.Controls.Add(this.label_ArtNet_Devices, 0, 0);
			this.tableLayoutPanel_ArtNet_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_ArtNet_Devices.Location = new System.Drawing.Point(256, 3);
			this.tableLayoutPanel_ArtNet_Devices.Name = "tableLayoutPanel_ArtNet_Devices";
			this.tableLayoutPanel_ArtNet_Devices.RowCount = 2;
			this.tableLayoutPanel_ArtNet_Devices.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ArtNet_Devices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_ArtNet_Devices.Size = new System.Drawing.Size(501, 376);
			this.tableLayoutPanel_ArtNet_Devices.TabIndex = 2;
			// 
			// panel_ArtNet_Devices
			// 
			this.panel_ArtNet_Devices.BackColor = System.Drawing.SystemColors.Control;
			this.panel_ArtNet_Devices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_ArtNet_Devices.Controls.Add(this.tableLayoutPanel_ArtNet_Devices_2);
			this.panel_ArtNet_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_ArtNet_Devices.Location = new System.Drawing.Point(3, 16);
			this.panel_ArtNet_Devices.Name = "panel_ArtNet_Devices";
			this.panel_ArtNet_Devices.Size = new System.Drawing.Size(495, 357);
			this.panel_ArtNet_Devices.TabIndex = 1;
			// 
			// tableLayoutPanel_ArtNet_Devices_2
			// 
			this.tableLayoutPanel_ArtNet_Devices_2.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel_ArtNet_Devices_2.ColumnCount = 2;
			this.tableLayoutPanel_ArtNet_Devices_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel_ArtNet_Devices_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel_ArtNet_Devices_2.Controls.Add(this.tableLayoutPanel_ArtNet_Routing, 1, 0);
			this.tableLayoutPanel_ArtNet_Devices_2.Controls.Add(this.listBox_ArtNet_Devices, 0, 0);
			this.tableLayoutPanel_ArtNet_Devices_2.Controls.Add(this.button_Refresh_ArtNet_Devices, 1, 1);
			this.tableLayoutPanel_ArtNet_Devices_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_ArtNet_Devices_2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_ArtNet_Devices_2.Name = "tableLayoutPanel_ArtNet_Devices_2";
			this.tableLayoutPanel_ArtNet_Devices_2.RowCount = 2;
			this.tableLayoutPanel_ArtNet_Devices_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_ArtNet_Devices_2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ArtNet_Devices_2.Size = new System.Drawing.Size(493, 355);
			this.tableLayoutPanel_ArtNet_Devices_2.TabIndex = 1;
			// 
			// tableLayoutPanel_ArtNet_Routing
			// 
			this.tableLayoutPanel_ArtNet_Routing.ColumnCount = 1;
			this.tableLayoutPanel_ArtNet_Routing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_ArtNet_Routing.Controls.Add(this.label_DMX_Tracks, 0, 0);
			this.tableLayoutPanel_ArtNet_Routing.Controls.Add(this.label_IO_Tracks, 0, 2);
			this.tableLayoutPanel_ArtNet_Routing.Controls.Add(this.panel_IO_Tracks, 0, 3);
			this.tableLayoutPanel_ArtNet_Routing.Controls.Add(this.panel_DMX_Tracks, 0, 1);
			this.tableLayoutPanel_ArtNet_Routing.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_ArtNet_Routing.Location = new System.Drawing.Point(249, 3);
			this.tableLayoutPanel_ArtNet_Routing.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tableLayoutPanel_ArtNet_Routing.Name = "tableLayoutPanel_ArtNet_Routing";
			this.tableLayoutPanel_ArtNet_Routing.RowCount = 5;
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_ArtNet_Routing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_ArtNet_Routing.Size = new System.Drawing.Size(241, 323);
			this.tableLayoutPanel_ArtNet_Routing.TabIndex = 2;
			// 
			// label_DMX_Tracks
			// 
			this.label_DMX_Tracks.AutoSize = true;
			this.label_DMX_Tracks.Location = new System.Drawing.Point(3, 0);
			this.label_DMX_Tracks.Name = "label_DMX_Tracks";
			this.label_DMX_Tracks.Size = new System.Drawing.Size(99, 13);
			this.label_DMX_Tracks.TabIndex = 4;
			this.label_DMX_Tracks.Text = "DMX output source";
			// 
			// label_IO_Tracks
			// 
			this.label_IO_Tracks.AutoSize = true;
			this.label_IO_Tracks.Location = new System.Drawing.Point(3, 48);
			this.label_IO_Tracks.Name = "label_IO_Tracks";
			this.label_IO_Tracks.Size = new System.Drawing.Size(111, 13);
			this.label_IO_Tracks.TabIndex = 3;
			this.label_IO_Tracks.Text = "Device control source";
			// 
			// panel_IO_Tracks
			// 
			this.panel_IO_Tracks.AutoSize = true;
			this.panel_IO_Tracks.BackColor = System.Drawing.SystemColors.Control;
			this.panel_IO_Tracks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_IO_Tracks.Controls.Add(this.tableLayoutPanel_IO_Tracks);
			this.panel_IO_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_IO_Tracks.Location = new System.Drawing.Point(3, 64);
			this.panel_IO_Tracks.Name = "panel_IO_Tracks";
			this.panel_IO_Tracks.Size = new System.Drawing.Size(235, 74);
			this.panel_IO_Tracks.TabIndex = 2;
			// 
			// tableLayoutPanel_IO_Tracks
			// 
			this.tableLayoutPanel_IO_Tracks.AutoSize = true;
			this.tableLayoutPanel_IO_Tracks.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel_IO_Tracks.ColumnCount = 1;
			this.tableLayoutPanel_IO_Tracks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_IO_Tracks.Controls.Add(this.tableLayoutPanel_Channel, 0, 2);
			this.tableLayoutPanel_IO_Tracks.Controls.Add(this.label_Device_Address, 0, 1);
			this.tableLayoutPanel_IO_Tracks.Controls.Add(this.comboBox_IO_Tracks, 0, 0);
			this.tableLayoutPanel_IO_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_IO_Tracks.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_IO_Tracks.Name = "tableLayoutPanel_IO_Tracks";
			this.tableLayoutPanel_IO_Tracks.RowCount = 3;
			this.tableLayoutPanel_IO_Tracks.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_IO_Tracks.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_IO_Tracks.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_IO_Tracks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_IO_Tracks.Size = new System.Drawing.Size(233, 72);
			this.tableLayoutPanel_IO_Tracks.TabIndex = 1;
			// 
			// tableLayoutPanel_Channel
			// 
			this.tableLayoutPanel_Channel.AutoSize = true;
			this.tableLayoutPanel_Channel.ColumnCount = 2;
			this.tableLayoutPanel_Channel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Channel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Channel.Controls.Add(this.label_Channel, 0, 0);
			this.tableLayoutPanel_Channel.Controls.Add(this.numericUpDown_DMX_Channel, 1, 0);
			this.tableLayoutPanel_Channel.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Channel.Location = new System.Drawing.Point(3, 43);
			this.tableLayoutPanel_Channel.Name = "tableLayoutPanel_Channel";
			this.tableLayoutPanel_Channel.RowCount = 1;
			this.tableLayoutPanel_Channel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Channel.Size = new System.Drawing.Size(227, 26);
			this.tableLayoutPanel_Channel.TabIndex = 2;
			// 
			// label_Channel
			// 
			this.label_Channel.AutoSize = true;
			this.label_Channel.Dock = System.Windows.Forms.DockStyle.Left;
			this.label_Channel.Location = new System.Drawing.Point(3, 0);
			this.label_Channel.Name = "label_Channel";
			this.label_Channel.Size = new System.Drawing.Size(49, 26);
			this.label_Channel.TabIndex = 2;
			this.label_Channel.Text = "Channel:";
			this.label_Channel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDown_DMX_Channel
			// 
			this.numericUpDown_DMX_Channel.Dock = System.Windows.Forms.DockStyle.Top;
			this.numericUpDown_DMX_Channel.Location = new System.Drawing.Point(58, 3);
			this.numericUpDown_DMX_Channel.Maximum = new decimal(new int[] {
			512,
			0,
			0,
			0});
			this.numericUpDown_DMX_Channel.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_DMX_Channel.Name = "numericUpDown_DMX_Channel";
			this.numericUpDown_DMX_Channel.Size = new System.Drawing.Size(166, 20);
			this.numericUpDown_DMX_Channel.TabIndex = 1;
			this.numericUpDown_DMX_Channel.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_DMX_Channel.ValueChanged += new System.EventHandler(this.numericUpDown_DMX_Channel_ValueChanged);
			// 
			// label_Device_Address
			// 
			this.label_Device_Address.AutoSize = true;
			this.label_Device_Address.Location = new System.Drawing.Point(3, 27);
			this.label_Device_Address.Name = "label_Device_Address";
			this.label_Device_Address.Size = new System.Drawing.Size(81, 13);
			this.label_Device_Address.TabIndex = 3;
			this.label_Device_Address.Text = "Device address";
			// 
			// comboBox_IO_Tracks
			// 
			this.comboBox_IO_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
			this.comboBox_IO_Tracks.FormattingEnabled = true;
			this.comboBox_IO_Tracks.Location = new System.Drawing.Point(3, 3);
			this.comboBox_IO_Tracks.Name = "comboBox_IO_Tracks";
			this.comboBox_IO_Tracks.Size = new System.Drawing.Size(227, 21);
			this.comboBox_IO_Tracks.TabIndex = 1;
			this.comboBox_IO_Tracks.SelectedIndexChanged += new System.EventHandler(this.comboBox_IO_Tracks_SelectedIndexChanged);
			// 
			// panel_DMX_Tracks
			// 
			this.panel_DMX_Tracks.AutoSize = true;
			this.panel_DMX_Tracks.BackColor = System.Drawing.SystemColors.Control;
			this.panel_DMX_Tracks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_DMX_Tracks.Controls.Add(this.tableLayoutPanel_DMX_Tracks);
			this.panel_DMX_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_DMX_Tracks.Location = new System.Drawing.Point(3, 16);
			this.panel_DMX_Tracks.Name = "panel_DMX_Tracks";
			this.panel_DMX_Tracks.Size = new System.Drawing.Size(235, 29);
			this.panel_DMX_Tracks.TabIndex = 1;
			// 
			// tableLayoutPanel_DMX_Tracks
			// 
			this.tableLayoutPanel_DMX_Tracks.AutoSize = true;
			this.tableLayoutPanel_DMX_Tracks.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel_DMX_Tracks.ColumnCount = 1;
			this.tableLayoutPanel_DMX_Tracks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_DMX_Tracks.Controls.Add(this.comboBox_DMX_Tracks, 0, 0);
			this.tableLayoutPanel_DMX_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_DMX_Tracks.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_DMX_Tracks.Name = "tableLayoutPanel_DMX_Tracks";
			this.tableLayoutPanel_DMX_Tracks.RowCount = 1;
			this.tableLayoutPanel_DMX_Tracks.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_DMX_Tracks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel_DMX_Tracks.Size = new System.Drawing.Size(233, 27);
			this.tableLayoutPanel_DMX_Tracks.TabIndex = 1;
			// 
			// comboBox_DMX_Tracks
			// 
			this.comboBox_DMX_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
			this.comboBox_DMX_Tracks.FormattingEnabled = true;
			this.comboBox_DMX_Tracks.Location = new System.Drawing.Point(3, 3);
			this.comboBox_DMX_Tracks.Name = "comboBox_DMX_Tracks";
			this.comboBox_DMX_Tracks.Size = new System.Drawing.Size(227, 21);
			this.comboBox_DMX_Tracks.TabIndex = 1;
			this.comboBox_DMX_Tracks.SelectedIndexChanged += new System.EventHandler(this.comboBox_DMX_Tracks_SelectedIndexChanged);
			// 
			// listBox_ArtNet_Devices
			// 
			this.listBox_ArtNet_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox_ArtNet_Devices.FormattingEnabled = true;
			this.listBox_ArtNet_Devices.Location = new System.Drawing.Point(3, 3);
			this.listBox_ArtNet_Devices.Name = "listBox_ArtNet_Devices";
			this.listBox_ArtNet_Devices.Size = new System.Drawing.Size(240, 320);
			this.listBox_ArtNet_Devices.TabIndex = 1;
			this.listBox_ArtNet_Devices.SelectedIndexChanged += new System.EventHandler(this.listBox_ArtNet_Devices_SelectedIndexChanged);
			// 
			// button_Refresh_ArtNet_Devices
			// 
			this.button_Refresh_ArtNet_Devices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Refresh_ArtNet_Devices.Image = ((System.Drawing.Image)(resources.GetObject("button_Refresh_ArtNet_Devices.Image")));
			this.button_Refresh_ArtNet_Devices.Location = new System.Drawing.Point(467, 329);
			this.button_Refresh_ArtNet_Devices.Name = "button_Refresh_ArtNet_Devices";
			this.button_Refresh_ArtNet_Devices.Size = new System.Drawing.Size(23, 23);
			this.button_Refresh_ArtNet_Devices.TabIndex = 3;
			this.toolTip_UI.SetToolTip(this.button_Refresh_ArtNet_Devices, "Refresh the list of available Art-Net Devices");
			this.button_Refresh_ArtNet_Devices.UseVisualStyleBackColor = true;
			this.button_Refresh_ArtNet_Devices.Click += new System.EventHandler(this.button_Refresh_ArtNet_Devices_Click);
			// 
			// label_ArtNet_Devices
			// 
			this.label_ArtNet_Devices.AutoSize = true;
			this.label_ArtNet_Devices.Location = new System.Drawing.Point(3, 0);
			this.label_ArtNet_Devices.Name = "label_ArtNet_Devices";
			this.label_ArtNet_Devices.Size = new System.Drawing.Size(80, 13);
			this.label_ArtNet_Devices.TabIndex = 2;
			this.label_ArtNet_Devices.Text = "Art-Net devices";
			// 
			// tableLayoutPanel_Network_Interfaces
			// 
			this.tableLayoutPanel_Network_Interfaces.ColumnCount = 1;
			this.tableLayoutPanel_Network_Interfaces.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Network_Interfaces.Controls.Add(this.label_Network_Interfaces, 0, 0);
			this.tableLayoutPanel_Network_Interfaces.Controls.Add(this.panel_Network_Interfaces, 0, 1);
			this.tableLayoutPanel_Network_Interfaces.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Network_Interfaces.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel_Network_Interfaces.Name = "tableLayoutPanel_Network_Interfaces";
			this.tableLayoutPanel_Network_Interfaces.RowCount = 2;
			this.tableLayoutPanel_Network_Interfaces.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Network_Interfaces.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Network_Interfaces.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Network_Interfaces.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Network_Interfaces.Size = new System.Drawing.Size(247, 376);
			this.tableLayoutPanel_Network_Interfaces.TabIndex = 1;
			// 
			// label_Network_Interfaces
			// 
			this.label_Network_Interfaces.AutoSize = true;
			this.label_Network_Interfaces.Location = new System.Drawing.Point(3, 0);
			this.label_Network_Interfaces.Name = "label_Network_Interfaces";
			this.label_Network_Interfaces.Size = new System.Drawing.Size(123, 13);
			this.label_Network_Interfaces.TabIndex = 2;
			this.label_Network_Interfaces.Text = "Local network interfaces";
			// 
			// panel_Network_Interfaces
			// 
			this.panel_Network_Interfaces.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Network_Interfaces.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_Network_Interfaces.Controls.Add(this.tableLayoutPanel_Network_Interfaces_2);
			this.panel_Network_Interfaces.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Network_Interfaces.Location = new System.Drawing.Point(3, 16);
			this.panel_Network_Interfaces.Name = "panel_Network_Interfaces";
			this.panel_Network_Interfaces.Size = new System.Drawing.Size(241, 357);
			this.panel_Network_Interfaces.TabIndex = 1;
			// 
			// tableLayoutPanel_Network_Interfaces_2
			// 
			this.tableLayoutPanel_Network_Interfaces_2.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel_Network_Interfaces_2.ColumnCount = 1;
			this.tableLayoutPanel_Network_Interfaces_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Network_Interfaces_2.Controls.Add(this.listBox_Network_Interfaces, 0, 0);
			this.tableLayoutPanel_Network_Interfaces_2.Controls.Add(this.button_Refresh_Network_Interfaces, 0, 1);
			this.tableLayoutPanel_Network_Interfaces_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Network_Interfaces_2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Network_Interfaces_2.Name = "tableLayoutPanel_Network_Interfaces_2";
			this.tableLayoutPanel_Network_Interfaces_2.RowCount = 2;
			this.tableLayoutPanel_Network_Interfaces_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Network_Interfaces_2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Network_Interfaces_2.Size = new System.Drawing.Size(239, 355);
			this.tableLayoutPanel_Network_Interfaces_2.TabIndex = 1;
			// 
			// listBox_Network_Interfaces
			// 
			this.listBox_Network_Interfaces.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox_Network_Interfaces.FormattingEnabled = true;
			this.listBox_Network_Interfaces.Location = new System.Drawing.Point(3, 3);
			this.listBox_Network_Interfaces.Name = "listBox_Network_Interfaces";
			this.listBox_Network_Interfaces.Size = new System.Drawing.Size(233, 320);
			this.listBox_Network_Interfaces.TabIndex = 1;
			this.listBox_Network_Interfaces.SelectedIndexChanged += new System.EventHandler(this.listBox_Network_Interfaces_SelectedIndexChanged);
			// 
			// button_Refresh_Network_Interfaces
			// 
			this.button_Refresh_Network_Interfaces.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Refresh_Network_Interfaces.Image = ((System.Drawing.Image)(resources.GetObject("button_Refresh_Network_Interfaces.Image")));
			this.button_Refresh_Network_Interfaces.Location = new System.Drawing.Point(213, 329);
			this.button_Refresh_Network_Interfaces.Name = "button_Refresh_Network_Interfaces";
			this.button_Refresh_Network_Interfaces.Size = new System.Drawing.Size(23, 23);
			this.button_Refresh_Network_Interfaces.TabIndex = 2;
			this.toolTip_UI.SetToolTip(this.button_Refresh_Network_Interfaces, "Refresh the list of local network interfaces");
			this.button_Refresh_Network_Interfaces.UseVisualStyleBackColor = true;
			this.button_Refresh_Network_Interfaces.Click += new System.EventHandler(this.button_Refresh_Network_Interfaces_Click);
			// 
			// ArtNetSettingsBox
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 441);
			this.Controls.Add(this.tableLayoutPanel_Dialog_Box);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ArtNetSettingsBox";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Art-Net settings";
			this.tableLayoutPanel_Dialog_Box.ResumeLayout(false);
			this.tableLayoutPanel_Dialog_Box.PerformLayout();
			this.tableLayoutPanel_Footer.ResumeLayout(false);
			this.tableLayoutPanel_Footer.PerformLayout();
			this.tableLayoutPanel_Global_Settings.ResumeLayout(false);
			this.tableLayoutPanel_ArtNet_Devices.ResumeLayout(false);
			this.tableLayoutPanel_ArtNet_Devices.PerformLayout();
			this.panel_ArtNet_Devices.ResumeLayout(false);
			this.tableLayoutPanel_ArtNet_Devices_2.ResumeLayout(false);
			this.tableLayoutPanel_ArtNet_Routing.ResumeLayout(false);
			this.tableLayoutPanel_ArtNet_Routing.PerformLayout();
			this.panel_IO_Tracks.ResumeLayout(false);
			this.panel_IO_Tracks.PerformLayout();
			this.tableLayoutPanel_IO_Tracks.ResumeLayout(false);
			this.tableLayoutPanel_IO_Tracks.PerformLayout();
			this.tableLayoutPanel_Channel.ResumeLayout(false);
			this.tableLayoutPanel_Channel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DMX_Channel)).EndInit();
			this.panel_DMX_Tracks.ResumeLayout(false);
			this.panel_DMX_Tracks.PerformLayout();
			this.tableLayoutPanel_DMX_Tracks.ResumeLayout(false);
			this.tableLayoutPanel_Network_Interfaces.ResumeLayout(false);
			this.tableLayoutPanel_Network_Interfaces.PerformLayout();
			this.panel_Network_Interfaces.ResumeLayout(false);
			this.tableLayoutPanel_Network_Interfaces_2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
