/*
 * Shows a modal dialog for viewing and editing a project's name, device, author, client and
 * comments, along with a read-only last-modified stamp and two option checkboxes. Values go in and
 * out through the public properties. Each property reads or writes its control directly, so the
 * form keeps no copy of the data. OK and Cancel set DialogResult, and Enter and Escape trigger
 * them through AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class ProjectPropertiesBox : Form
    {
        #region FormAttributes

        System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel_Main;
        private Panel panel_OkCancel;
        private Button OkButton;
        private Button ButtonCancel;
        private Panel panel_DeviceName;
        private Label label_DeviceName;
        private Panel panel_AuthorName;
        private Label label_AuthorName;
        private Panel panel_Date;
        private Label label_Date;
        private Panel panel_ClientName;
        private Label label_ClientName;
        private Panel panel_Comments;
        private Label label_Comments;
        private Panel panel_ProjectName;
        private TextBox textBox_ProjectName;
        private Label label_ProjectName;
        private TextBox textBox_DeviceName;
        private TextBox textBox_AuthorName;
        private TextBox textBox_ClientName;
        private TextBox textBox_Comments;
        private TextBox textBox_Date;
        private Panel panel_Track_Options;
        private CheckBox checkBox_Output_Contacts;
        private Label label_Optional_Tracks;
        private Panel panel_Track_Options_B;
        private CheckBox checkBox_Serial_Link;

        #endregion

        public ProjectPropertiesBox()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the English captions set
            // there and needs the labels to already exist.
            SetLanguageToUI();
        }

        private void SetLanguageToUI()
        {
            this.Text = TextStrings.StringPropertiesWindow01;
            label_ProjectName.Text = TextStrings.StringPropertiesWindow02;
            label_DeviceName.Text = TextStrings.StringPropertiesWindow03;
            label_AuthorName.Text = TextStrings.StringPropertiesWindow04;
            label_Date.Text = TextStrings.StringPropertiesWindow05;
            label_ClientName.Text = TextStrings.StringPropertiesWindow06;
            label_Comments.Text = TextStrings.StringPropertiesWindow07;
            OkButton.Text = TextStrings.StringPropertiesWindow08;
            ButtonCancel.Text = TextStrings.StringPropertiesWindow09;
            label_Optional_Tracks.Text = TextStrings.StringPropertiesWindow10;
            checkBox_Output_Contacts.Text = TextStrings.StringPropertiesWindow11;
            checkBox_Serial_Link.Text = TextStrings.StringPropertiesWindow12;
        }

        public string ProjectName
        {
            get { return textBox_ProjectName.Text; }
            set { textBox_ProjectName.Text = value; }
        }
        public string DeviceName
        {
            get { return textBox_DeviceName.Text; }
            set { textBox_DeviceName.Text = value; }
        }
        public string Author 
        { 
            get { return textBox_AuthorName.Text; }
            set { textBox_AuthorName.Text = value; }
        }
        public string Client
        {
            get { return textBox_ClientName.Text; }
            set { textBox_ClientName.Text = value; }
        }
        /// <summary>
        /// Comments is a multiline box capped at 1024 typed characters, while the other text boxes
        /// allow 128. MaxLength limits only typing, so a longer value assigned here is kept.
        /// </summary>
        public string Comments
        {
            get { return textBox_Comments.Text; }
            set { textBox_Comments.Text = value; }
        }
        /// <summary>
        /// This property is write-only. The stamp is stored only as display text, made from the
        /// long date and the long time in the current culture joined by one space, so this property
        /// offers nothing to read back.
        /// </summary>
        public DateTime ModifyDate
        {
            set { textBox_Date.Text = value.ToLongDateString() + " " + value.ToLongTimeString(); }
        }

        public bool Output_Contacts_Option
        {
            get { return checkBox_Output_Contacts.Checked; }
            set { checkBox_Output_Contacts.Checked = value; }
        }

        public bool Serial_Link_Option
        {
            get { return checkBox_Serial_Link.Checked; }
            set { checkBox_Serial_Link.Checked = value; }
        }

        /// <summary>
        /// Wired to Enter on the project, device, author and client boxes, so typing replaces the
        /// whole value. The comments and date boxes are not wired.
        /// </summary>
        private void Focused_On_TextBox(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                (sender as TextBox).SelectAll();
            }
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The track options take row 0, the fields rows 1 to 6, and the buttons row 7. Only the
        /// comments row stretches, at 100 percent. Layout is suspended while controls are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPropertiesBox));
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.panel_OkCancel = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.panel_Comments = new System.Windows.Forms.Panel();
            this.textBox_Comments = new System.Windows.Forms.TextBox();
            this.label_Comments = new System.Windows.Forms.Label();
            this.panel_Date = new System.Windows.Forms.Panel();
            this.textBox_Date = new System.Windows.Forms.TextBox();
            this.label_Date = new System.Windows.Forms.Label();
            this.panel_ClientName = new System.Windows.Forms.Panel();
            this.textBox_ClientName = new System.Windows.Forms.TextBox();
            this.label_ClientName = new System.Windows.Forms.Label();
            this.panel_AuthorName = new System.Windows.Forms.Panel();
            this.textBox_AuthorName = new System.Windows.Forms.TextBox();
            this.label_AuthorName = new System.Windows.Forms.Label();
            this.panel_DeviceName = new System.Windows.Forms.Panel();
            this.textBox_DeviceName = new System.Windows.Forms.TextBox();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.panel_ProjectName = new System.Windows.Forms.Panel();
            this.textBox_ProjectName = new System.Windows.Forms.TextBox();
            this.label_ProjectName = new System.Windows.Forms.Label();
            this.panel_Track_Options = new System.Windows.Forms.Panel();
            this.panel_Track_Options_B = new System.Windows.Forms.Panel();
            this.checkBox_Serial_Link = new System.Windows.Forms.CheckBox();
            this.checkBox_Output_Contacts = new System.Windows.Forms.CheckBox();
            this.label_Optional_Tracks = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.panel_OkCancel.SuspendLayout();
            this.panel_Comments.SuspendLayout();
            this.panel_Date.SuspendLayout();
            this.panel_ClientName.SuspendLayout();
            this.panel_AuthorName.SuspendLayout();
            this.panel_DeviceName.SuspendLayout();
            this.panel_ProjectName.SuspendLayout();
            this.panel_Track_Options.SuspendLayout();
            this.panel_Track_Options_B.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.panel_OkCancel, 0, 7);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Comments, 0, 6);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Date, 0, 5);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_ClientName, 0, 4);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_AuthorName, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_DeviceName, 0, 2);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_ProjectName, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.panel_Track_Options, 0, 0);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 8;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(296, 412);
            this.tableLayoutPanel_Main.TabIndex = 1;
            // 
            // panel_OkCancel
            // 
            this.panel_OkCancel.Controls.Add(this.OkButton);
            this.panel_OkCancel.Controls.Add(this.ButtonCancel);
            this.panel_OkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_OkCancel.Location = new System.Drawing.Point(3, 387);
            this.panel_OkCancel.Name = "panel_OkCancel";
            this.panel_OkCancel.Size = new System.Drawing.Size(290, 22);
            this.panel_OkCancel.TabIndex = 8;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Location = new System.Drawing.Point(140, 0);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 22);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "&OK";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonCancel.Location = new System.Drawing.Point(215, 0);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 22);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "&Cancel";
            // 
            // panel_Comments
            // 
            this.panel_Comments.Controls.Add(this.textBox_Comments);
            this.panel_Comments.Controls.Add(this.label_Comments);
            this.panel_Comments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Comments.Location = new System.Drawing.Point(3, 284);
            this.panel_Comments.Name = "panel_Comments";
            this.panel_Comments.Size = new System.Drawing.Size(290, 97);
            this.panel_Comments.TabIndex = 7;
            // 
            // textBox_Comments
            // 
            this.textBox_Comments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Comments.Location = new System.Drawing.Point(0, 17);
            this.textBox_Comments.MaxLength = 1024;
            this.textBox_Comments.Multiline = true;
            this.textBox_Comments.Name = "textBox_Comments";
            this.textBox_Comments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Comments.Size = new System.Drawing.Size(290, 80);
            this.textBox_Comments.TabIndex = 1;
            // 
            // label_Comments
            // 
            this.label_Comments.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Comments.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Comments.Location = new System.Drawing.Point(0, 0);
            this.label_Comments.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.label_Comments.MaximumSize = new System.Drawing.Size(0, 17);
            this.label_Comments.Name = "label_Comments";
            this.label_Comments.Size = new System.Drawing.Size(290, 17);
            this.label_Comments.TabIndex = 2;
            this.label_Comments.Text = "Comments:";
            this.label_Comments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Date
            // 
            this.panel_Date.Controls.Add(this.textBox_Date);
            this.panel_Date.Controls.Add(this.label_Date);
            this.panel_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Date.Location = new System.Drawing.Point(3, 240);
            this.panel_Date.Name = "panel_Date";
            this.panel_Date.Size = new System.Drawing.Size(290, 38);
            this.panel_Date.TabIndex = 6;
            // 
            // textBox_Date
            // 
            this.textBox_Date.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Date.Location = new System.Drawing.Point(0, 17);
            this.textBox_Date.MaxLength = 128;
            this.textBox_Date.Name = "textBox_Date";
            this.textBox_Date.ReadOnly = true;
            this.textBox_Date.Size = new System.Drawing.Size(290, 20);
            this.textBox_Date.TabIndex = 1;
            // 
            // label_Date
            // 
            this.label_Date.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Date.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Date.Location = new System.Drawing.Point(0, 0);
            this.label_Date.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.label_Date.MaximumSize = new System.Drawing.Size(0, 17);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(290, 17);
            this.label_Date.TabIndex = 2;
            this.label_Date.Text = "Date of the last modification:";
            this.label_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_ClientName
            // 
            this.panel_ClientName.Controls.Add(this.textBox_ClientName);
            this.panel_ClientName.Controls.Add(this.label_ClientName);
            this.panel_ClientName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ClientName.Location = new System.Drawing.Point(3, 196);
            this.panel_ClientName.Name = "panel_ClientName";
            this.panel_ClientName.Size = new System.Drawing.Size(290, 38);
            this.panel_ClientName.TabIndex = 5;
            // 
            // textBox_ClientName
            // 
            this.textBox_ClientName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_ClientName.Location = new System.Drawing.Point(0, 17);
            this.textBox_ClientName.MaxLength = 128;
            this.textBox_ClientName.Name = "textBox_ClientName";
            this.textBox_ClientName.Size = new System.Drawing.Size(290, 20);
            this.textBox_ClientName.TabIndex = 1;
            this.textBox_ClientName.Enter += Focused_On_TextBox;
            // 
            // label_ClientName
            // 
            this.label_ClientName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_ClientName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_ClientName.Location = new System.Drawing.Point(0, 0);
            this.label_ClientName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.label_ClientName.MaximumSize = new System.Drawing.Size(0, 17);
            this.label_ClientName.Name = "label_ClientName";
            this.label_ClientName.Size = new System.Drawing.Size(290, 17);
            this.label_ClientName.TabIndex = 2;
            this.label_ClientName.Text = "Client:";
            this.label_ClientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_AuthorName
            // 
            this.panel_AuthorName.Controls.Add(this.textBox_AuthorName);
            this.panel_AuthorName.Controls.Add(this.label_AuthorName);
            this.panel_AuthorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AuthorName.Location = new System.Drawing.Point(3, 152);
            this.panel_AuthorName.Name = "panel_AuthorName";
            this.panel_AuthorName.Size = new System.Drawing.Size(290, 38);
            this.panel_AuthorName.TabIndex = 4;
            // 
            // textBox_AuthorName
            // 
            this.textBox_AuthorName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_AuthorName.Location = new System.Drawing.Point(0, 17);
            this.textBox_AuthorName.MaxLength = 128;
            this.textBox_AuthorName.Name = "textBox_AuthorName";
            this.textBox_AuthorName.Size = new System.Drawing.Size(290, 20);
            this.textBox_AuthorName.TabIndex = 1;
            this.textBox_AuthorName.Enter += Focused_On_TextBox;
            // 
            // label_AuthorName
            // 
            this.label_AuthorName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_AuthorName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_AuthorName.Location = new System.Drawing.Point(0, 0);
            this.label_AuthorName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.label_AuthorName.MaximumSize = new System.Drawing.Size(0, 17);
            this.label_AuthorName.Name = "label_AuthorName";
            this.label_AuthorName.Size = new System.Drawing.Size(290, 17);
            this.label_AuthorName.TabIndex = 2;
            this.label_AuthorName.Text = "Author:";
            this.label_AuthorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_DeviceName
            // 
            this.panel_DeviceName.Controls.Add(this.textBox_DeviceName);
            this.panel_DeviceName.Controls.Add(this.label_DeviceName);
            this.panel_DeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_DeviceName.Location = new System.Drawing.Point(3, 108);
            this.panel_DeviceName.Name = "panel_DeviceName";
            this.panel_DeviceName.Size = new System.Drawing.Size(290, 38);
            this.panel_DeviceName.TabIndex = 3;
            // 
            // textBox_DeviceName
            // 
            this.textBox_DeviceName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_DeviceName.Location = new System.Drawing.Point(0, 17);
            this.textBox_DeviceName.MaxLength = 128;
            this.textBox_DeviceName.Name = "textBox_DeviceName";
            this.textBox_DeviceName.Size = new System.Drawing.Size(290, 20);
            this.textBox_DeviceName.TabIndex = 1;
            this.textBox_DeviceName.Enter += Focused_On_TextBox;
            // 
            // label_DeviceName
            // 
            this.label_DeviceName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_DeviceName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_DeviceName.Location = new System.Drawing.Point(0, 0);
            this.label_DeviceName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.label_DeviceName.MaximumSize = new System.Drawing.Size(0, 17);
            this.label_DeviceName.Name = "label_DeviceName";
            this.label_DeviceName.Size = new System.Drawing.Size(290, 17);
            this.label_DeviceName.TabIndex = 2;
            this.label_DeviceName.Text = "Device name:";
            this.label_DeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_ProjectName
            // 
            this.panel_ProjectName.Controls.Add(this.textBox_ProjectName);
            this.panel_ProjectName.Controls.Add(this.label_ProjectName);
            this.panel_ProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ProjectName.Location = new System.Drawing.Point(3, 64);
            this.panel_ProjectName.Name = "panel_ProjectName";
            this.panel_ProjectName.Size = new System.Drawing.Size(290, 38);
            this.panel_ProjectName.TabIndex = 2;
            // 
            // textBox_ProjectName
            // 
            this.textBox_ProjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_ProjectName.Location = new System.Drawing.Point(0, 17);
            this.textBox_ProjectName.MaxLength = 128;
            this.textBox_ProjectName.Name = "textBox_ProjectName";
            this.textBox_ProjectName.Size = new System.Drawing.Size(290, 20);
            this.textBox_ProjectName.TabIndex = 1;
            this.textBox_ProjectName.Enter += Focused_On_TextBox;
            // 
            // label_ProjectName
            // 
            this.label_ProjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_ProjectName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_ProjectName.Location = new System.Drawing.Point(0, 0);
            this.label_ProjectName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.label_ProjectName.MaximumSize = new System.Drawing.Size(0, 17);
            this.label_ProjectName.Name = "label_ProjectName";
            this.label_ProjectName.Size = new System.Drawing.Size(290, 17);
            this.label_ProjectName.TabIndex = 2;
            this.label_ProjectName.Text = "Project name:";
            this.label_ProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Track_Options
            // 
            this.panel_Track_Options.AutoSize = true;
            this.panel_Track_Options.Controls.Add(this.panel_Track_Options_B);
            this.panel_Track_Options.Controls.Add(this.label_Optional_Tracks);
            this.panel_Track_Options.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Track_Options.Location = new System.Drawing.Point(3, 3);
            this.panel_Track_Options.Name = "panel_Track_Options";
            this.panel_Track_Options.Size = new System.Drawing.Size(290, 55);
            this.panel_Track_Options.TabIndex = 1;
            // 
            // panel_Track_Options_B
            // 
            this.panel_Track_Options_B.AutoSize = true;
            this.panel_Track_Options_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Track_Options_B.Controls.Add(this.checkBox_Serial_Link);
            this.panel_Track_Options_B.Controls.Add(this.checkBox_Output_Contacts);
            this.panel_Track_Options_B.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Track_Options_B.Location = new System.Drawing.Point(0, 13);
            this.panel_Track_Options_B.Name = "panel_Track_Options_B";
            this.panel_Track_Options_B.Padding = new System.Windows.Forms.Padding(3);
            this.panel_Track_Options_B.Size = new System.Drawing.Size(290, 42);
            this.panel_Track_Options_B.TabIndex = 2;
            // 
            // checkBox_Serial_Link
            // 
            this.checkBox_Serial_Link.AutoSize = true;
            this.checkBox_Serial_Link.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox_Serial_Link.Location = new System.Drawing.Point(3, 20);
            this.checkBox_Serial_Link.Name = "checkBox_Serial_Link";
            this.checkBox_Serial_Link.Size = new System.Drawing.Size(282, 17);
            this.checkBox_Serial_Link.TabIndex = 2;
            this.checkBox_Serial_Link.Text = "Serial Link";
            this.checkBox_Serial_Link.UseVisualStyleBackColor = true;
            // 
            // checkBox_Output_Contacts
            // 
            this.checkBox_Output_Contacts.AutoSize = true;
            this.checkBox_Output_Contacts.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBox_Output_Contacts.Location = new System.Drawing.Point(3, 3);
            this.checkBox_Output_Contacts.Name = "checkBox_Output_Contacts";
            this.checkBox_Output_Contacts.Size = new System.Drawing.Size(282, 17);
            this.checkBox_Output_Contacts.TabIndex = 1;
            this.checkBox_Output_Contacts.Text = "Output Contacts";
            this.checkBox_Output_Contacts.UseVisualStyleBackColor = true;
            // 
            // label_Optional_Tracks
            // 
            this.label_Optional_Tracks.AutoSize = true;
            this.label_Optional_Tracks.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Optional_Tracks.Location = new System.Drawing.Point(0, 0);
            this.label_Optional_Tracks.Name = "label_Optional_Tracks";
            this.label_Optional_Tracks.Size = new System.Drawing.Size(81, 13);
            this.label_Optional_Tracks.TabIndex = 3;
            this.label_Optional_Tracks.Text = "Optional tracks:";
            // 
            // ProjectPropertiesBox
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(314, 430);
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectPropertiesBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project properties";
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.panel_OkCancel.ResumeLayout(false);
            this.panel_Comments.ResumeLayout(false);
            this.panel_Comments.PerformLayout();
            this.panel_Date.ResumeLayout(false);
            this.panel_Date.PerformLayout();
            this.panel_ClientName.ResumeLayout(false);
            this.panel_ClientName.PerformLayout();
            this.panel_AuthorName.ResumeLayout(false);
            this.panel_AuthorName.PerformLayout();
            this.panel_DeviceName.ResumeLayout(false);
            this.panel_DeviceName.PerformLayout();
            this.panel_ProjectName.ResumeLayout(false);
            this.panel_ProjectName.PerformLayout();
            this.panel_Track_Options.ResumeLayout(false);
            this.panel_Track_Options.PerformLayout();
            this.panel_Track_Options_B.ResumeLayout(false);
            this.panel_Track_Options_B.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
