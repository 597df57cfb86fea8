namespace WindowsFormsApplication1
{
    partial class SerialControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialControl));
            this.groupBox_Main = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Command = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Command_Functions = new System.Windows.Forms.TableLayoutPanel();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_More = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.listBox_Command_List = new System.Windows.Forms.ListBox();
            this.contextMenuStrip_More = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog_Export = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_Import = new System.Windows.Forms.OpenFileDialog();
            this.toolTip_Global_UI = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_Main.SuspendLayout();
            this.tableLayoutPanel_Command.SuspendLayout();
            this.tableLayoutPanel_Command_Functions.SuspendLayout();
            this.contextMenuStrip_More.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Main
            // 
            this.groupBox_Main.Controls.Add(this.tableLayoutPanel_Command);
            this.groupBox_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Main.Location = new System.Drawing.Point(5, 5);
            this.groupBox_Main.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_Main.Name = "groupBox_Main";
            this.groupBox_Main.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.groupBox_Main.Size = new System.Drawing.Size(463, 270);
            this.groupBox_Main.TabIndex = 0;
            this.groupBox_Main.TabStop = false;
            // 
            // tableLayoutPanel_Command
            // 
            this.tableLayoutPanel_Command.ColumnCount = 2;
            this.tableLayoutPanel_Command.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Command.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Command.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Command.Controls.Add(this.tableLayoutPanel_Command_Functions, 0, 0);
            this.tableLayoutPanel_Command.Controls.Add(this.listBox_Command_List, 1, 0);
            this.tableLayoutPanel_Command.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Command.Location = new System.Drawing.Point(10, 13);
            this.tableLayoutPanel_Command.Name = "tableLayoutPanel_Command";
            this.tableLayoutPanel_Command.RowCount = 1;
            this.tableLayoutPanel_Command.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Command.Size = new System.Drawing.Size(443, 247);
            this.tableLayoutPanel_Command.TabIndex = 2;
            // 
            // tableLayoutPanel_Command_Functions
            // 
            this.tableLayoutPanel_Command_Functions.AutoSize = true;
            this.tableLayoutPanel_Command_Functions.ColumnCount = 1;
            this.tableLayoutPanel_Command_Functions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Command_Functions.Controls.Add(this.button_Edit, 0, 1);
            this.tableLayoutPanel_Command_Functions.Controls.Add(this.button_Delete, 0, 2);
            this.tableLayoutPanel_Command_Functions.Controls.Add(this.button_More, 0, 3);
            this.tableLayoutPanel_Command_Functions.Controls.Add(this.button_Add, 0, 0);
            this.tableLayoutPanel_Command_Functions.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel_Command_Functions.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Command_Functions.Name = "tableLayoutPanel_Command_Functions";
            this.tableLayoutPanel_Command_Functions.RowCount = 5;
            this.tableLayoutPanel_Command_Functions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Command_Functions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Command_Functions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Command_Functions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Command_Functions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Command_Functions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Command_Functions.Size = new System.Drawing.Size(23, 241);
            this.tableLayoutPanel_Command_Functions.TabIndex = 0;
            // 
            // button_Edit
            // 
            this.button_Edit.BackColor = System.Drawing.SystemColors.Control;
            this.button_Edit.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Edit.Image = ((System.Drawing.Image)(resources.GetObject("button_Edit.Image")));
            this.button_Edit.Location = new System.Drawing.Point(0, 22);
            this.button_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(23, 22);
            this.button_Edit.TabIndex = 2;
            this.button_Edit.UseVisualStyleBackColor = false;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_Delete.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Delete.Image = ((System.Drawing.Image)(resources.GetObject("button_Delete.Image")));
            this.button_Delete.Location = new System.Drawing.Point(0, 44);
            this.button_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(23, 22);
            this.button_Delete.TabIndex = 3;
            this.button_Delete.UseVisualStyleBackColor = false;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_More
            // 
            this.button_More.BackColor = System.Drawing.SystemColors.Control;
            this.button_More.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_More.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_More.Image = ((System.Drawing.Image)(resources.GetObject("button_More.Image")));
            this.button_More.Location = new System.Drawing.Point(0, 66);
            this.button_More.Margin = new System.Windows.Forms.Padding(0);
            this.button_More.Name = "button_More";
            this.button_More.Size = new System.Drawing.Size(23, 22);
            this.button_More.TabIndex = 4;
            this.button_More.UseVisualStyleBackColor = false;
            this.button_More.Click += new System.EventHandler(this.button_More_Click);
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.SystemColors.Control;
            this.button_Add.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Add.Image = ((System.Drawing.Image)(resources.GetObject("button_Add.Image")));
            this.button_Add.Location = new System.Drawing.Point(0, 0);
            this.button_Add.Margin = new System.Windows.Forms.Padding(0);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(23, 22);
            this.button_Add.TabIndex = 1;
            this.button_Add.UseVisualStyleBackColor = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // listBox_Command_List
            // 
            this.listBox_Command_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Command_List.FormattingEnabled = true;
            this.listBox_Command_List.Location = new System.Drawing.Point(32, 3);
            this.listBox_Command_List.Name = "listBox_Command_List";
            this.listBox_Command_List.Size = new System.Drawing.Size(408, 241);
            this.listBox_Command_List.TabIndex = 1;
            this.listBox_Command_List.SelectedIndexChanged += new System.EventHandler(this.listBox_Command_List_SelectedIndexChanged);
            this.listBox_Command_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_Command_List_KeyDown);
            this.listBox_Command_List.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_Command_List_MouseDoubleClick);
            // 
            // contextMenuStrip_More
            // 
            this.contextMenuStrip_More.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Import,
            this.toolStripMenuItem_Save});
            this.contextMenuStrip_More.Name = "contextMenuStrip_More";
            this.contextMenuStrip_More.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_More.Size = new System.Drawing.Size(313, 48);
            // 
            // toolStripMenuItem_Import
            // 
            this.toolStripMenuItem_Import.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_Import.Image")));
            this.toolStripMenuItem_Import.Name = "toolStripMenuItem_Import";
            this.toolStripMenuItem_Import.Size = new System.Drawing.Size(312, 22);
            this.toolStripMenuItem_Import.Text = "&Import the list of serial commands from a file";
            this.toolStripMenuItem_Import.Click += new System.EventHandler(this.toolStripMenuItem_Import_Click);
            // 
            // toolStripMenuItem_Save
            // 
            this.toolStripMenuItem_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_Save.Image")));
            this.toolStripMenuItem_Save.Name = "toolStripMenuItem_Save";
            this.toolStripMenuItem_Save.Size = new System.Drawing.Size(312, 22);
            this.toolStripMenuItem_Save.Text = "&Export the list of serial commands to a file";
            this.toolStripMenuItem_Save.Click += new System.EventHandler(this.toolStripMenuItem_Save_Click);
            // 
            // openFileDialog_Import
            // 
            this.openFileDialog_Import.FileName = "openFileDialog1";
            // 
            // SerialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Main);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Name = "SerialControl";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.Size = new System.Drawing.Size(473, 285);
            this.groupBox_Main.ResumeLayout(false);
            this.tableLayoutPanel_Command.ResumeLayout(false);
            this.tableLayoutPanel_Command.PerformLayout();
            this.tableLayoutPanel_Command_Functions.ResumeLayout(false);
            this.contextMenuStrip_More.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Command;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Command_Functions;
        private System.Windows.Forms.ListBox listBox_Command_List;
        public System.Windows.Forms.Button button_Add;
        public System.Windows.Forms.Button button_Edit;
        public System.Windows.Forms.Button button_Delete;
        public System.Windows.Forms.Button button_More;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_More;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Import;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Export;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Import;
        private System.Windows.Forms.ToolTip toolTip_Global_UI;
    }
}
