using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	partial class SerialCommandEditor
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Dialog_Box;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Footer;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Global_Settings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Header_Settings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ID;
        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.ComboBox comboBox_ID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Global_Data;
		private System.Windows.Forms.Label label_Data;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Global_Comments;
        private System.Windows.Forms.Label label_Comments;
        private System.Windows.Forms.TextBox textBox_Comments;
        private System.Windows.Forms.Panel panel_Data;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Data;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Command_Data;
        private System.Windows.Forms.TextBox textBox_Command;
        private System.Windows.Forms.Label label_Command;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Command_Options;
        private System.Windows.Forms.CheckBox checkBox_CR;
        private System.Windows.Forms.CheckBox checkBox_LF;
        private System.Windows.Forms.RadioButton radioButton_ASCII;
        private System.Windows.Forms.RadioButton radioButton_HEX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Color;
        private System.Windows.Forms.Label label_Color;
		private System.Windows.Forms.Panel panel_Back_Color;
        private System.Windows.Forms.Panel panel_Color;
        private System.Windows.Forms.ComboBox comboBox_Color;
        private Be.Windows.Forms.HexBox hexBox_Command;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialCommandEditor));
			this.tableLayoutPanel_Dialog_Box = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Global_Settings = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Global_Data = new System.Windows.Forms.TableLayoutPanel();
			this.panel_Data = new System.Windows.Forms.Panel();
			this.tableLayoutPanel_Data = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Command_Data = new System.Windows.Forms.TableLayoutPanel();
			this.textBox_Command = new System.Windows.Forms.TextBox();
			this.label_Command = new System.Windows.Forms.Label();
			this.hexBox_Command = new Be.Windows.Forms.HexBox();
			this.tableLayoutPanel_Command_Options = new System.Windows.Forms.TableLayoutPanel();
			this.checkBox_CR = new System.Windows.Forms.CheckBox();
			this.checkBox_LF = new System.Windows.Forms.CheckBox();
			this.radioButton_ASCII = new System.Windows.Forms.RadioButton();
			this.radioButton_HEX = new System.Windows.Forms.RadioButton();
			this.label_Data = new System.Windows.Forms.Label();
			this.tableLayoutPanel_Global_Comments = new System.Windows.Forms.TableLayoutPanel();
			this.label_Comments = new System.Windows.Forms.Label();
			this.textBox_Comments = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel_Header_Settings = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel_Color = new System.Windows.Forms.TableLayoutPanel();
			this.label_Color = new System.Windows.Forms.Label();
			this.panel_Back_Color = new System.Windows.Forms.Panel();
			this.panel_Color = new System.Windows.Forms.Panel();
			this.comboBox_Color = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel_ID = new System.Windows.Forms.TableLayoutPanel();
			this.comboBox_ID = new System.Windows.Forms.ComboBox();
			this.label_ID = new System.Windows.Forms.Label();
			this.tableLayoutPanel_Footer = new System.Windows.Forms.TableLayoutPanel();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.tableLayoutPanel_Dialog_Box.SuspendLayout();
			this.tableLayoutPanel_Global_Settings.SuspendLayout();
			this.tableLayoutPanel_Global_Data.SuspendLayout();
			this.panel_Data.SuspendLayout();
			this.tableLayoutPanel_Data.SuspendLayout();
			this.tableLayoutPanel_Command_Data.SuspendLayout();
			this.tableLayoutPanel_Command_Options.SuspendLayout();
			this.tableLayoutPanel_Global_Comments.SuspendLayout();
			this.tableLayoutPanel_Header_Settings.SuspendLayout();
			this.tableLayoutPanel_Color.SuspendLayout();
			this.panel_Back_Color.SuspendLayout();
			this.tableLayoutPanel_ID.SuspendLayout();
			this.tableLayoutPanel_Footer.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Dialog_Box
			// 
			this.tableLayoutPanel_Dialog_Box.AutoSize = true;
			this.tableLayoutPanel_Dialog_Box.ColumnCount = 1;
			this.tableLayoutPanel_Dialog_Box.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Dialog_Box.Controls.Add(this.tableLayoutPanel_Global_Settings, 0, 0);
			this.tableLayoutPanel_Dialog_Box.Controls.Add(this.tableLayoutPanel_Footer, 0, 1);
			this.tableLayoutPanel_Dialog_Box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel_Dialog_Box.Location = new System.Drawing.Point(9, 9);
			this.tableLayoutPanel_Dialog_Box.Name = "tableLayoutPanel_Dialog_Box";
			this.tableLayoutPanel_Dialog_Box.RowCount = 2;
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Dialog_Box.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Dialog_Box.Size = new System.Drawing.Size(446, 318);
			this.tableLayoutPanel_Dialog_Box.TabIndex = 0;
			// 
			// tableLayoutPanel_Global_Settings
			// 
			this.tableLayoutPanel_Global_Settings.AutoSize = true;
			this.tableLayoutPanel_Global_Settings.ColumnCount = 1;
			this.tableLayoutPanel_Global_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Global_Settings.Controls.Add(this.tableLayoutPanel_Global_Data, 0, 1);
			this.tableLayoutPanel_Global_Settings.Controls.Add(this.tableLayoutPanel_Global_Comments, 0, 2);
			this.tableLayoutPanel_Global_Settings.Controls.Add(this.tableLayoutPanel_Header_Settings, 0, 0);
			this.tableLayoutPanel_Global_Settings.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Global_Settings.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel_Global_Settings.Name = "tableLayoutPanel_Global_Settings";
			this.tableLayoutPanel_Global_Settings.RowCount = 3;
			this.tableLayoutPanel_Global_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Settings.Size = new System.Drawing.Size(440, 277);
			this.tableLayoutPanel_Global_Settings.TabIndex = 0;
			// 
			// tableLayoutPanel_Global_Data
			// 
			this.tableLayoutPanel_Global_Data.AutoSize = true;
			this.tableLayoutPanel_Global_Data.ColumnCount = 1;
			this.tableLayoutPanel_Global_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Global_Data.Controls.Add(this.panel_Data, 0, 1);
			this.tableLayoutPanel_Global_Data.Controls.Add(this.label_Data, 0, 0);
			this.tableLayoutPanel_Global_Data.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Global_Data.Location = new System.Drawing.Point(3, 52);
			this.tableLayoutPanel_Global_Data.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tableLayoutPanel_Global_Data.Name = "tableLayoutPanel_Global_Data";
			this.tableLayoutPanel_Global_Data.RowCount = 2;
			this.tableLayoutPanel_Global_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Global_Data.Size = new System.Drawing.Size(434, 183);
			this.tableLayoutPanel_Global_Data.TabIndex = 42;
			// 
			// panel_Data
			// 
			this.panel_Data.AutoSize = true;
			this.panel_Data.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_Data.Controls.Add(this.tableLayoutPanel_Data);
			this.panel_Data.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Data.Location = new System.Drawing.Point(3, 16);
			this.panel_Data.Name = "panel_Data";
			this.panel_Data.Size = new System.Drawing.Size(428, 164);
			this.panel_Data.TabIndex = 42;
			// 
			// tableLayoutPanel_Data
			// 
			this.tableLayoutPanel_Data.AutoSize = true;
			this.tableLayoutPanel_Data.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel_Data.ColumnCount = 1;
			this.tableLayoutPanel_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Data.Controls.Add(this.tableLayoutPanel_Command_Data, 0, 1);
			this.tableLayoutPanel_Data.Controls.Add(this.tableLayoutPanel_Command_Options, 0, 0);
			this.tableLayoutPanel_Data.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Data.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel_Data.Name = "tableLayoutPanel_Data";
			this.tableLayoutPanel_Data.RowCount = 2;
			this.tableLayoutPanel_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Data.Size = new System.Drawing.Size(426, 162);
			this.tableLayoutPanel_Data.TabIndex = 42;
			// 
			// tableLayoutPanel_Command_Data
			// 
			this.tableLayoutPanel_Command_Data.AutoSize = true;
			this.tableLayoutPanel_Command_Data.ColumnCount = 1;
			this.tableLayoutPanel_Command_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Command_Data.Controls.Add(this.textBox_Command, 0, 1);
			this.tableLayoutPanel_Command_Data.Controls.Add(this.label_Command, 0, 0);
			this.tableLayoutPanel_Command_Data.Controls.Add(this.hexBox_Command, 0, 2);
			this.tableLayoutPanel_Command_Data.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Command_Data.Location = new System.Drawing.Point(3, 32);
			this.tableLayoutPanel_Command_Data.Name = "tableLayoutPanel_Command_Data";
			this.tableLayoutPanel_Command_Data.RowCount = 3;
			this.tableLayoutPanel_Command_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Command_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Command_Data.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Command_Data.Size = new System.Drawing.Size(420, 127);
			this.tableLayoutPanel_Command_Data.TabIndex = 44;
			// 
			// textBox_Command
			// 
			this.textBox_Command.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBox_Command.Location = new System.Drawing.Point(3, 16);
			this.textBox_Command.Name = "textBox_Command";
			this.textBox_Command.Size = new System.Drawing.Size(414, 20);
			this.textBox_Command.TabIndex = 4;
			this.textBox_Command.TextChanged += new System.EventHandler(this.textBox_Command_TextChanged);
			// 
			// label_Command
			// 
			this.label_Command.AutoSize = true;
			this.label_Command.Location = new System.Drawing.Point(3, 0);
			this.label_Command.Name = "label_Command";
			this.label_Command.Size = new System.Drawing.Size(57, 13);
			this.label_Command.TabIndex = 2;
			this.label_Command.Text = "Command:";
			// 
			// hexBox_Command
			// 
			this.hexBox_Command.BackColor = System.Drawing.SystemColors.Window;
			this.hexBox_Command.BackColorDisabled = System.Drawing.SystemColors.InactiveBorder;
			this.hexBox_Command.BorderStyle = Be.Windows.Forms.HexBoxBorderStyle.None;
			this.hexBox_Command.Dock = System.Windows.Forms.DockStyle.Top;
			this.hexBox_Command.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.hexBox_Command.ForeColor = System.Drawing.SystemColors.WindowText;
			this.hexBox_Command.InfoForeColor = System.Drawing.SystemColors.GrayText;
			this.hexBox_Command.Location = new System.Drawing.Point(3, 42);
			this.hexBox_Command.Name = "hexBox_Command";
			this.hexBox_Command.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.hexBox_Command.SelectionForeColor = System.Drawing.SystemColors.Window;
			this.hexBox_Command.ShadowSelectionColor = System.Drawing.SystemColors.Desktop;
			this.hexBox_Command.ShadowSelectionVisible = false;
			this.hexBox_Command.Size = new System.Drawing.Size(414, 82);
			this.hexBox_Command.TabIndex = 4;
			this.hexBox_Command.UseFixedBytesPerLine = true;
			this.hexBox_Command.VScrollBarVisible = true;
			// 
			// tableLayoutPanel_Command_Options
			// 
			this.tableLayoutPanel_Command_Options.AutoSize = true;
			this.tableLayoutPanel_Command_Options.ColumnCount = 5;
			this.tableLayoutPanel_Command_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Command_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Command_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Command_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Command_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Command_Options.Controls.Add(this.checkBox_CR, 3, 0);
			this.tableLayoutPanel_Command_Options.Controls.Add(this.checkBox_LF, 4, 0);
			this.tableLayoutPanel_Command_Options.Controls.Add(this.radioButton_ASCII, 0, 0);
			this.tableLayoutPanel_Command_Options.Controls.Add(this.radioButton_HEX, 1, 0);
			this.tableLayoutPanel_Command_Options.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Command_Options.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel_Command_Options.Name = "tableLayoutPanel_Command_Options";
			this.tableLayoutPanel_Command_Options.RowCount = 1;
			this.tableLayoutPanel_Command_Options.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Command_Options.Size = new System.Drawing.Size(420, 23);
			this.tableLayoutPanel_Command_Options.TabIndex = 42;
			// 
			// checkBox_CR
			// 
			this.checkBox_CR.AutoSize = true;
			this.checkBox_CR.Location = new System.Drawing.Point(332, 3);
			this.checkBox_CR.Name = "checkBox_CR";
			this.checkBox_CR.Size = new System.Drawing.Size(41, 17);
			this.checkBox_CR.TabIndex = 2;
			this.checkBox_CR.Text = "CR";
			this.checkBox_CR.UseVisualStyleBackColor = true;
			// 
			// checkBox_LF
			// 
			this.checkBox_LF.AutoSize = true;
			this.checkBox_LF.Location = new System.Drawing.Point(379, 3);
			this.checkBox_LF.Name = "checkBox_LF";
			this.checkBox_LF.Size = new System.Drawing.Size(38, 17);
			this.checkBox_LF.TabIndex = 3;
			this.checkBox_LF.Text = "LF";
			this.checkBox_LF.UseVisualStyleBackColor = true;
			// 
			// radioButton_ASCII
			// 
			this.radioButton_ASCII.AutoSize = true;
			this.radioButton_ASCII.Location = new System.Drawing.Point(3, 3);
			this.radioButton_ASCII.Name = "radioButton_ASCII";
			this.radioButton_ASCII.Size = new System.Drawing.Size(52, 17);
			this.radioButton_ASCII.TabIndex = 1;
			this.radioButton_ASCII.TabStop = true;
			this.radioButton_ASCII.Text = "ASCII";
			this.radioButton_ASCII.UseVisualStyleBackColor = true;
			this.radioButton_ASCII.CheckedChanged += new System.EventHandler(this.radioButton_ASCII_CheckedChanged);
			// 
			// radioButton_HEX
			// 
			this.radioButton_HEX.AutoSize = true;
			this.radioButton_HEX.Location = new System.Drawing.Point(61, 3);
			this.radioButton_HEX.Name = "radioButton_HEX";
			this.radioButton_HEX.Size = new System.Drawing.Size(47, 17);
			this.radioButton_HEX.TabIndex = 1;
			this.radioButton_HEX.TabStop = true;
			this.radioButton_HEX.Text = "HEX";
			this.radioButton_HEX.UseVisualStyleBackColor = true;
			this.radioButton_HEX.CheckedChanged += new System.EventHandler(this.radioButton_HEX_CheckedChanged);
			// 
			// label_Data
			// 
			this.label_Data.AutoSize = true;
			this.label_Data.Location = new System.Drawing.Point(3, 0);
			this.label_Data.Name = "label_Data";
			this.label_Data.Size = new System.Drawing.Size(33, 13);
			this.label_Data.TabIndex = 5;
			this.label_Data.Text = "Data:";
			// 
			// tableLayoutPanel_Global_Comments
			// 
			this.tableLayoutPanel_Global_Comments.AutoSize = true;
			this.tableLayoutPanel_Global_Comments.ColumnCount = 1;
			this.tableLayoutPanel_Global_Comments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Global_Comments.Controls.Add(this.label_Comments, 0, 0);
			this.tableLayoutPanel_Global_Comments.Controls.Add(this.textBox_Comments, 0, 1);
			this.tableLayoutPanel_Global_Comments.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Global_Comments.Location = new System.Drawing.Point(3, 238);
			this.tableLayoutPanel_Global_Comments.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tableLayoutPanel_Global_Comments.Name = "tableLayoutPanel_Global_Comments";
			this.tableLayoutPanel_Global_Comments.RowCount = 2;
			this.tableLayoutPanel_Global_Comments.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Comments.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Global_Comments.Size = new System.Drawing.Size(434, 39);
			this.tableLayoutPanel_Global_Comments.TabIndex = 43;
			// 
			// label_Comments
			// 
			this.label_Comments.AutoSize = true;
			this.label_Comments.Location = new System.Drawing.Point(3, 0);
			this.label_Comments.Name = "label_Comments";
			this.label_Comments.Size = new System.Drawing.Size(59, 13);
			this.label_Comments.TabIndex = 5;
			this.label_Comments.Text = "Comments:";
			// 
			// textBox_Comments
			// 
			this.textBox_Comments.Dock = System.Windows.Forms.DockStyle.Top;
			this.textBox_Comments.Location = new System.Drawing.Point(3, 16);
			this.textBox_Comments.Name = "textBox_Comments";
			this.textBox_Comments.Size = new System.Drawing.Size(428, 20);
			this.textBox_Comments.TabIndex = 1;
			// 
			// tableLayoutPanel_Header_Settings
			// 
			this.tableLayoutPanel_Header_Settings.AutoSize = true;
			this.tableLayoutPanel_Header_Settings.ColumnCount = 3;
			this.tableLayoutPanel_Header_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Header_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel_Header_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Header_Settings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Header_Settings.Controls.Add(this.tableLayoutPanel_Color, 1, 0);
			this.tableLayoutPanel_Header_Settings.Controls.Add(this.tableLayoutPanel_ID, 0, 0);
			this.tableLayoutPanel_Header_Settings.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Header_Settings.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel_Header_Settings.Name = "tableLayoutPanel_Header_Settings";
			this.tableLayoutPanel_Header_Settings.RowCount = 1;
			this.tableLayoutPanel_Header_Settings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Header_Settings.Size = new System.Drawing.Size(434, 43);
			this.tableLayoutPanel_Header_Settings.TabIndex = 41;
			// 
			// tableLayoutPanel_Color
			// 
			this.tableLayoutPanel_Color.ColumnCount = 1;
			this.tableLayoutPanel_Color.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Color.Controls.Add(this.label_Color, 0, 0);
			this.tableLayoutPanel_Color.Controls.Add(this.panel_Back_Color, 0, 1);
			this.tableLayoutPanel_Color.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_Color.Location = new System.Drawing.Point(71, 3);
			this.tableLayoutPanel_Color.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tableLayoutPanel_Color.Name = "tableLayoutPanel_Color";
			this.tableLayoutPanel_Color.RowCount = 2;
			this.tableLayoutPanel_Color.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Color.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Color.Size = new System.Drawing.Size(62, 40);
			this.tableLayoutPanel_Color.TabIndex = 41;
			// 
			// label_Color
			// 
			this.label_Color.AutoSize = true;
			this.label_Color.Location = new System.Drawing.Point(3, 0);
			this.label_Color.Name = "label_Color";
			this.label_Color.Size = new System.Drawing.Size(34, 13);
			this.label_Color.TabIndex = 5;
			this.label_Color.Text = "Color:";
			// 
			// panel_Back_Color
			// 
			this.panel_Back_Color.AutoSize = true;
			this.panel_Back_Color.BackColor = System.Drawing.SystemColors.Control;
			this.panel_Back_Color.Controls.Add(this.panel_Color);
			this.panel_Back_Color.Controls.Add(this.comboBox_Color);
			this.panel_Back_Color.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_Back_Color.Location = new System.Drawing.Point(3, 16);
			this.panel_Back_Color.Name = "panel_Back_Color";
			this.panel_Back_Color.Size = new System.Drawing.Size(56, 22);
			this.panel_Back_Color.TabIndex = 1;
			// 
			// panel_Color
			// 
			this.panel_Color.BackColor = System.Drawing.Color.Fuchsia;
			this.panel_Color.Location = new System.Drawing.Point(2, 2);
			this.panel_Color.Name = "panel_Color";
			this.panel_Color.Size = new System.Drawing.Size(36, 17);
			this.panel_Color.TabIndex = 1;
			// 
			// comboBox_Color
			// 
			this.comboBox_Color.Dock = System.Windows.Forms.DockStyle.Left;
			this.comboBox_Color.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox_Color.FormattingEnabled = true;
			this.comboBox_Color.Location = new System.Drawing.Point(0, 0);
			this.comboBox_Color.Name = "comboBox_Color";
			this.comboBox_Color.Size = new System.Drawing.Size(56, 21);
			this.comboBox_Color.TabIndex = 1;
			this.comboBox_Color.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_Color_B_DrawItem);
			this.comboBox_Color.SelectedIndexChanged += new System.EventHandler(this.comboBox_Color_B_SelectedIndexChanged);
			// 
			// tableLayoutPanel_ID
			// 
			this.tableLayoutPanel_ID.AutoSize = true;
			this.tableLayoutPanel_ID.ColumnCount = 1;
			this.tableLayoutPanel_ID.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_ID.Controls.Add(this.comboBox_ID, 0, 1);
			this.tableLayoutPanel_ID.Controls.Add(this.label_ID, 0, 0);
			this.tableLayoutPanel_ID.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel_ID.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel_ID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tableLayoutPanel_ID.Name = "tableLayoutPanel_ID";
			this.tableLayoutPanel_ID.RowCount = 2;
			this.tableLayoutPanel_ID.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ID.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_ID.Size = new System.Drawing.Size(62, 40);
			this.tableLayoutPanel_ID.TabIndex = 41;
			// 
			// comboBox_ID
			// 
			this.comboBox_ID.Dock = System.Windows.Forms.DockStyle.Left;
			this.comboBox_ID.FormattingEnabled = true;
			this.comboBox_ID.Location = new System.Drawing.Point(3, 16);
			this.comboBox_ID.Name = "comboBox_ID";
			this.comboBox_ID.Size = new System.Drawing.Size(56, 21);
			this.comboBox_ID.TabIndex = 1;
			// 
			// label_ID
			// 
			this.label_ID.AutoSize = true;
			this.label_ID.BackColor = System.Drawing.SystemColors.Control;
			this.label_ID.Location = new System.Drawing.Point(3, 0);
			this.label_ID.Name = "label_ID";
			this.label_ID.Size = new System.Drawing.Size(21, 13);
			this.label_ID.TabIndex = 5;
			this.label_ID.Text = "ID:";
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
			this.tableLayoutPanel_Footer.Location = new System.Drawing.Point(3, 286);
			this.tableLayoutPanel_Footer.Name = "tableLayoutPanel_Footer";
			this.tableLayoutPanel_Footer.RowCount = 1;
			this.tableLayoutPanel_Footer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Footer.Size = new System.Drawing.Size(440, 29);
			this.tableLayoutPanel_Footer.TabIndex = 49;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonCancel.AutoSize = true;
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(362, 3);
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
			this.okButton.Location = new System.Drawing.Point(281, 3);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			// 
			// SerialCommandEditor
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(464, 336);
			this.Controls.Add(this.tableLayoutPanel_Dialog_Box);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SerialCommandEditor";
			this.Padding = new System.Windows.Forms.Padding(9);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add and edit a serial command";
			this.tableLayoutPanel_Dialog_Box.ResumeLayout(false);
			this.tableLayoutPanel_Dialog_Box.PerformLayout();
			this.tableLayoutPanel_Global_Settings.ResumeLayout(false);
			this.tableLayoutPanel_Global_Settings.PerformLayout();
			this.tableLayoutPanel_Global_Data.ResumeLayout(false);
			this.tableLayoutPanel_Global_Data.PerformLayout();
			this.panel_Data.ResumeLayout(false);
			this.panel_Data.PerformLayout();
			this.tableLayoutPanel_Data.ResumeLayout(false);
			this.tableLayoutPanel_Data.PerformLayout();
			this.tableLayoutPanel_Command_Data.ResumeLayout(false);
			this.tableLayoutPanel_Command_Data.PerformLayout();
			this.tableLayoutPanel_Command_Options.ResumeLayout(false);
			this.tableLayoutPanel_Command_Options.PerformLayout();
			this.tableLayoutPanel_Global_Comments.ResumeLayout(false);
			this.tableLayoutPanel_Global_Comments.PerformLayout();
			this.tableLayoutPanel_Header_Settings.ResumeLayout(false);
			this.tableLayoutPanel_Header_Settings.PerformLayout();
			this.tableLayoutPanel_Color.ResumeLayout(false);
			this.tableLayoutPanel_Color.PerformLayout();
			this.panel_Back_Color.ResumeLayout(false);
			this.tableLayoutPanel_ID.ResumeLayout(false);
			this.tableLayoutPanel_ID.PerformLayout();
			this.tableLayoutPanel_Footer.ResumeLayout(false);
			this.tableLayoutPanel_Footer.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
