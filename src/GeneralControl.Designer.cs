namespace WindowsFormsApplication1
{
	partial class GeneralControl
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.BodyPanel = new System.Windows.Forms.Panel();
			this.SimpleControlsPanel = new System.Windows.Forms.Panel();
			this.ToolTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.HeaderPanel = new System.Windows.Forms.Panel();
			this.TitleTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.TitleTextBox = new System.Windows.Forms.TextBox();
			this.IconTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.IconPictureBox = new System.Windows.Forms.PictureBox();
			this.MainTableLayoutPanel.SuspendLayout();
			this.BodyPanel.SuspendLayout();
			this.HeaderPanel.SuspendLayout();
			this.TitleTableLayoutPanel.SuspendLayout();
			this.IconTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// MainTableLayoutPanel
			// 
			this.MainTableLayoutPanel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.MainTableLayoutPanel.ColumnCount = 1;
			this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTableLayoutPanel.Controls.Add(this.BodyPanel, 0, 1);
			this.MainTableLayoutPanel.Controls.Add(this.HeaderPanel, 0, 0);
			this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.MainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
			this.MainTableLayoutPanel.RowCount = 2;
			this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.MainTableLayoutPanel.Size = new System.Drawing.Size(64, 256);
			this.MainTableLayoutPanel.TabIndex = 0;
			// 
			// BodyPanel
			// 
			this.BodyPanel.BackColor = System.Drawing.SystemColors.Control;
			this.BodyPanel.Controls.Add(this.SimpleControlsPanel);
			this.BodyPanel.Controls.Add(this.ToolTableLayoutPanel);
			this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BodyPanel.Location = new System.Drawing.Point(0, 32);
			this.BodyPanel.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.BodyPanel.Name = "BodyPanel";
			this.BodyPanel.Size = new System.Drawing.Size(63, 223);
			this.BodyPanel.TabIndex = 0;
			// 
			// SimpleControlsPanel
			// 
			this.SimpleControlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SimpleControlsPanel.Location = new System.Drawing.Point(0, 0);
			this.SimpleControlsPanel.Name = "SimpleControlsPanel";
			this.SimpleControlsPanel.Size = new System.Drawing.Size(37, 223);
			this.SimpleControlsPanel.TabIndex = 0;
			// 
			// ToolTableLayoutPanel
			// 
			this.ToolTableLayoutPanel.ColumnCount = 1;
			this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ToolTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.ToolTableLayoutPanel.Location = new System.Drawing.Point(37, 0);
			this.ToolTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ToolTableLayoutPanel.Name = "ToolTableLayoutPanel";
			this.ToolTableLayoutPanel.RowCount = 5;
			this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ToolTableLayoutPanel.Size = new System.Drawing.Size(26, 223);
			this.ToolTableLayoutPanel.TabIndex = 0;
			// 
			// HeaderPanel
			// 
			this.HeaderPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.HeaderPanel.Controls.Add(this.TitleTableLayoutPanel);
			this.HeaderPanel.Controls.Add(this.IconTableLayoutPanel);
			this.HeaderPanel.Controls.Add(this.NumberLabel);
			this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
			this.HeaderPanel.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.HeaderPanel.Name = "HeaderPanel";
			this.HeaderPanel.Size = new System.Drawing.Size(63, 31);
			this.HeaderPanel.TabIndex = 0;
			// 
			// TitleTableLayoutPanel
			// 
			this.TitleTableLayoutPanel.ColumnCount = 1;
			this.TitleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TitleTableLayoutPanel.Controls.Add(this.TitleTextBox, 0, 1);
			this.TitleTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TitleTableLayoutPanel.Location = new System.Drawing.Point(48, 0);
			this.TitleTableLayoutPanel.Name = "TitleTableLayoutPanel";
			this.TitleTableLayoutPanel.RowCount = 3;
			this.TitleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TitleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TitleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.TitleTableLayoutPanel.Size = new System.Drawing.Size(15, 31);
			this.TitleTableLayoutPanel.TabIndex = 0;
			// 
			// TitleTextBox
			// 
			this.TitleTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.TitleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TitleTextBox.Location = new System.Drawing.Point(3, 5);
			this.TitleTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.TitleTextBox.Name = "TitleTextBox";
			this.TitleTextBox.Size = new System.Drawing.Size(9, 20);
			this.TitleTextBox.TabIndex = 0;
			this.TitleTextBox.TabStop = false;
			// 
			// IconTableLayoutPanel
			// 
			this.IconTableLayoutPanel.ColumnCount = 1;
			this.IconTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.IconTableLayoutPanel.Controls.Add(this.IconPictureBox, 0, 0);
			this.IconTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.IconTableLayoutPanel.Location = new System.Drawing.Point(26, 0);
			this.IconTableLayoutPanel.Name = "IconTableLayoutPanel";
			this.IconTableLayoutPanel.RowCount = 2;
			this.IconTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.IconTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.IconTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.IconTableLayoutPanel.Size = new System.Drawing.Size(22, 31);
			this.IconTableLayoutPanel.TabIndex = 0;
			// 
			// NumberLabel
			// 
			this.NumberLabel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.NumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.NumberLabel.ForeColor = System.Drawing.SystemColors.Control;
			this.NumberLabel.Location = new System.Drawing.Point(0, 0);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(26, 31);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "001";
			this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IconPictureBox
			// 
			this.IconPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.IconPictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.Output_Contacts_Track_C;
			this.IconPictureBox.Location = new System.Drawing.Point(3, 3);
			this.IconPictureBox.Name = "IconPictureBox";
			this.IconPictureBox.Size = new System.Drawing.Size(16, 18);
			this.IconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.IconPictureBox.TabIndex = 27;
			this.IconPictureBox.TabStop = false;
			// 
			// GeneralControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.MainTableLayoutPanel);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 1, 1);
			this.Name = "GeneralControl";
			this.Size = new System.Drawing.Size(64, 256);
			this.MainTableLayoutPanel.ResumeLayout(false);
			this.BodyPanel.ResumeLayout(false);
			this.HeaderPanel.ResumeLayout(false);
			this.TitleTableLayoutPanel.ResumeLayout(false);
			this.TitleTableLayoutPanel.PerformLayout();
			this.IconTableLayoutPanel.ResumeLayout(false);
			this.IconTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
		public System.Windows.Forms.Panel HeaderPanel;
		public System.Windows.Forms.Label NumberLabel;
		public System.Windows.Forms.Panel BodyPanel;
		public System.Windows.Forms.TableLayoutPanel ToolTableLayoutPanel;
		public System.Windows.Forms.Panel SimpleControlsPanel;
		public System.Windows.Forms.TableLayoutPanel IconTableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel TitleTableLayoutPanel;
		public System.Windows.Forms.TextBox TitleTextBox;
		public System.Windows.Forms.PictureBox IconPictureBox;
	}
}
