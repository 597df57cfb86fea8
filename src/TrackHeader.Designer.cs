namespace WindowsFormsApplication1
{
    partial class TrackHeader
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
            this.NumberLabel = new System.Windows.Forms.Label();
            this.BodyLableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.HeaderTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.ToolTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.MinimizeButton = new System.Windows.Forms.Button();
            this.MainTableLayoutPanel.SuspendLayout();
            this.BodyLableLayoutPanel.SuspendLayout();
            this.HeaderTableLayoutPanel.SuspendLayout();
            this.ToolTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTableLayoutPanel
            // 
            this.MainTableLayoutPanel.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MainTableLayoutPanel.ColumnCount = 2;
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.MainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Controls.Add(this.NumberLabel, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.BodyLableLayoutPanel, 1, 0);
            this.MainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.MainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            this.MainTableLayoutPanel.RowCount = 1;
            this.MainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTableLayoutPanel.Size = new System.Drawing.Size(224, 64);
            this.MainTableLayoutPanel.TabIndex = 0;
            // 
            // NumberLabel
            // 
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumberLabel.ForeColor = System.Drawing.SystemColors.Control;
            this.NumberLabel.Location = new System.Drawing.Point(0, 0);
            this.NumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(28, 64);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "001";
            this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NumberLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            // 
            // BodyLableLayoutPanel
            // 
            this.BodyLableLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
            this.BodyLableLayoutPanel.ColumnCount = 1;
            this.BodyLableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BodyLableLayoutPanel.Controls.Add(this.HeaderTableLayoutPanel, 0, 0);
            this.BodyLableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyLableLayoutPanel.Location = new System.Drawing.Point(28, 0);
            this.BodyLableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.BodyLableLayoutPanel.Name = "BodyLableLayoutPanel";
            this.BodyLableLayoutPanel.RowCount = 2;
            this.BodyLableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.BodyLableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BodyLableLayoutPanel.Size = new System.Drawing.Size(196, 63);
            this.BodyLableLayoutPanel.TabIndex = 0;
            // 
            // HeaderTableLayoutPanel
            // 
            this.HeaderTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.HeaderTableLayoutPanel.ColumnCount = 2;
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.HeaderTableLayoutPanel.Controls.Add(this.TitleTextBox, 0, 0);
            this.HeaderTableLayoutPanel.Controls.Add(this.ToolTableLayoutPanel, 1, 0);
            this.HeaderTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderTableLayoutPanel.Name = "HeaderTableLayoutPanel";
            this.HeaderTableLayoutPanel.RowCount = 1;
            this.HeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HeaderTableLayoutPanel.Size = new System.Drawing.Size(196, 23);
            this.HeaderTableLayoutPanel.TabIndex = 0;
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.TitleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleTextBox.Location = new System.Drawing.Point(3, 2);
            this.TitleTextBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(164, 20);
            this.TitleTextBox.TabIndex = 0;
            this.TitleTextBox.TabStop = false;
            // 
            // ToolTableLayoutPanel
            // 
            this.ToolTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.ToolTableLayoutPanel.ColumnCount = 1;
            this.ToolTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ToolTableLayoutPanel.Controls.Add(this.MinimizeButton, 0, 0);
            this.ToolTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolTableLayoutPanel.Location = new System.Drawing.Point(170, 0);
            this.ToolTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ToolTableLayoutPanel.Name = "ToolTableLayoutPanel";
            this.ToolTableLayoutPanel.RowCount = 1;
            this.ToolTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ToolTableLayoutPanel.Size = new System.Drawing.Size(26, 23);
            this.ToolTableLayoutPanel.TabIndex = 1;
            // 
            // MinimizeButton
            // 
            this.MinimizeButton.BackColor = System.Drawing.Color.Transparent;
            this.MinimizeButton.FlatAppearance.BorderSize = 0;
            this.MinimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MinimizeButton.Location = new System.Drawing.Point(2, 2);
            this.MinimizeButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 1);
            this.MinimizeButton.Name = "MinimizeButton";
            this.MinimizeButton.Size = new System.Drawing.Size(20, 20);
            this.MinimizeButton.TabIndex = 0;
            this.MinimizeButton.TabStop = false;
            this.MinimizeButton.UseVisualStyleBackColor = false;
            // 
            // TrackHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TrackHeader";
            this.Size = new System.Drawing.Size(224, 64);
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.BodyLableLayoutPanel.ResumeLayout(false);
            this.HeaderTableLayoutPanel.ResumeLayout(false);
            this.HeaderTableLayoutPanel.PerformLayout();
            this.ToolTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        public System.Windows.Forms.Label NumberLabel;
        public System.Windows.Forms.TableLayoutPanel BodyLableLayoutPanel;
        public System.Windows.Forms.TableLayoutPanel HeaderTableLayoutPanel;
        public System.Windows.Forms.TextBox TitleTextBox;
        public System.Windows.Forms.TableLayoutPanel ToolTableLayoutPanel;
        public System.Windows.Forms.Button MinimizeButton;
    }
}
