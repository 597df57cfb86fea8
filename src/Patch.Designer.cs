namespace WindowsFormsApplication1
{
    public partial class Patch
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.listViewTracks = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChannels = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanelEdit = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonRename = new System.Windows.Forms.Button();
            this.labelKind = new System.Windows.Forms.Label();
            this.comboBoxKind = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelChannel = new System.Windows.Forms.Label();
            this.numericUpDownChannel = new System.Windows.Forms.NumericUpDown();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.panelButtom = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannel)).BeginInit();
            this.panelButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.listViewTracks, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelEdit, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtom, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(466, 363);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // listViewTracks
            // 
            this.listViewTracks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderChannels});
            this.listViewTracks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTracks.FullRowSelect = true;
            this.listViewTracks.GridLines = true;
            this.listViewTracks.HideSelection = false;
            this.listViewTracks.Location = new System.Drawing.Point(3, 3);
            this.listViewTracks.MultiSelect = false;
            this.listViewTracks.Name = "listViewTracks";
            this.listViewTracks.Size = new System.Drawing.Size(460, 233);
            this.listViewTracks.TabIndex = 0;
            this.listViewTracks.UseCompatibleStateImageBehavior = false;
            this.listViewTracks.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 180;
            // 
            // columnHeaderChannels
            // 
            this.columnHeaderChannels.Text = "DMX channels";
            this.columnHeaderChannels.Width = 260;
            // 
            // tableLayoutPanelEdit
            // 
            this.tableLayoutPanelEdit.AutoSize = true;
            this.tableLayoutPanelEdit.ColumnCount = 3;
            this.tableLayoutPanelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelEdit.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanelEdit.Controls.Add(this.textBoxName, 1, 0);
            this.tableLayoutPanelEdit.Controls.Add(this.buttonRename, 2, 0);
            this.tableLayoutPanelEdit.Controls.Add(this.labelKind, 0, 1);
            this.tableLayoutPanelEdit.Controls.Add(this.comboBoxKind, 1, 1);
            this.tableLayoutPanelEdit.Controls.Add(this.buttonAdd, 2, 1);
            this.tableLayoutPanelEdit.Controls.Add(this.labelChannel, 0, 2);
            this.tableLayoutPanelEdit.Controls.Add(this.numericUpDownChannel, 1, 2);
            this.tableLayoutPanelEdit.Controls.Add(this.buttonDelete, 2, 2);
            this.tableLayoutPanelEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelEdit.Location = new System.Drawing.Point(3, 242);
            this.tableLayoutPanelEdit.Name = "tableLayoutPanelEdit";
            this.tableLayoutPanelEdit.RowCount = 3;
            this.tableLayoutPanelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEdit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEdit.Size = new System.Drawing.Size(460, 86);
            this.tableLayoutPanelEdit.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(3, 7);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(62, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Track name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxName.Location = new System.Drawing.Point(85, 3);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(282, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // buttonRename
            // 
            this.buttonRename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRename.Location = new System.Drawing.Point(373, 3);
            this.buttonRename.Name = "buttonRename";
            this.buttonRename.Size = new System.Drawing.Size(84, 23);
            this.buttonRename.TabIndex = 2;
            this.buttonRename.Text = "Rename";
            this.buttonRename.Click += new System.EventHandler(this.buttonRename_Click);
            // 
            // labelKind
            // 
            this.labelKind.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKind.AutoSize = true;
            this.labelKind.Location = new System.Drawing.Point(3, 36);
            this.labelKind.Name = "labelKind";
            this.labelKind.Size = new System.Drawing.Size(31, 13);
            this.labelKind.TabIndex = 3;
            this.labelKind.Text = "Type:";
            // 
            // comboBoxKind
            // 
            this.comboBoxKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKind.Location = new System.Drawing.Point(85, 32);
            this.comboBoxKind.Name = "comboBoxKind";
            this.comboBoxKind.Size = new System.Drawing.Size(282, 21);
            this.comboBoxKind.TabIndex = 4;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAdd.Location = new System.Drawing.Point(373, 32);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(84, 23);
            this.buttonAdd.TabIndex = 5;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelChannel
            // 
            this.labelChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelChannel.AutoSize = true;
            this.labelChannel.Location = new System.Drawing.Point(3, 65);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(76, 13);
            this.labelChannel.TabIndex = 6;
            this.labelChannel.Text = "Start channel:";
            // 
            // numericUpDownChannel
            // 
            this.numericUpDownChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownChannel.Location = new System.Drawing.Point(85, 62);
            this.numericUpDownChannel.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numericUpDownChannel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownChannel.Name = "numericUpDownChannel";
            this.numericUpDownChannel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownChannel.TabIndex = 7;
            this.numericUpDownChannel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonDelete
            // 
            this.buttonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDelete.Location = new System.Drawing.Point(373, 61);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(84, 23);
            this.buttonDelete.TabIndex = 8;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // panelButtom
            // 
            this.panelButtom.Controls.Add(this.buttonOK);
            this.panelButtom.Controls.Add(this.buttonCancel);
            this.panelButtom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtom.Location = new System.Drawing.Point(3, 334);
            this.panelButtom.Name = "panelButtom";
            this.panelButtom.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelButtom.Size = new System.Drawing.Size(460, 26);
            this.panelButtom.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOK.Location = new System.Drawing.Point(310, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancel.Location = new System.Drawing.Point(385, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            // 
            // Patch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 381);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Patch";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DMX patch";
            this.VisibleChanged += new System.EventHandler(this.Patch_VisibleChanged);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelEdit.ResumeLayout(false);
            this.tableLayoutPanelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannel)).EndInit();
            this.panelButtom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.ListView listViewTracks;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderChannels;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEdit;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Label labelKind;
        private System.Windows.Forms.ComboBox comboBoxKind;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.NumericUpDown numericUpDownChannel;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Panel panelButtom;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
