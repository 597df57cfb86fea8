namespace WindowsFormsApplication1
{
    partial class RGBControl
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
            this.components = new System.ComponentModel.Container();
            this.colorChooser1 = new ColorWheel.ColorChooser();
            this.PresetsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PresetPanel1 = new System.Windows.Forms.Panel();
            this.PresetPanel2 = new System.Windows.Forms.Panel();
            this.PresetPanel3 = new System.Windows.Forms.Panel();
            this.PresetPanel4 = new System.Windows.Forms.Panel();
            this.PresetPanel5 = new System.Windows.Forms.Panel();
            this.PresetPanel6 = new System.Windows.Forms.Panel();
            this.PresetPanel7 = new System.Windows.Forms.Panel();
            this.PresetPanel8 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PresetsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorChooser1
            // 
            this.colorChooser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorChooser1.Location = new System.Drawing.Point(3, 3);
            this.colorChooser1.Name = "colorChooser1";
            this.colorChooser1.Size = new System.Drawing.Size(134, 146);
            this.colorChooser1.TabIndex = 0;
            this.colorChooser1.ColorChanged += new System.EventHandler(this.colorChooser1_ColorChanged);
            this.colorChooser1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.colorChooser1_MouseUp);
            // 
            // PresetsTableLayoutPanel
            // 
            this.PresetsTableLayoutPanel.ColumnCount = 4;
            this.PresetsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PresetsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PresetsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PresetsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel1, 0, 0);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel2, 1, 0);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel3, 2, 0);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel4, 3, 0);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel5, 0, 1);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel6, 1, 1);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel7, 2, 1);
            this.PresetsTableLayoutPanel.Controls.Add(this.PresetPanel8, 3, 1);
            this.PresetsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PresetsTableLayoutPanel.Location = new System.Drawing.Point(3, 149);
            this.PresetsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PresetsTableLayoutPanel.Name = "PresetsTableLayoutPanel";
            this.PresetsTableLayoutPanel.RowCount = 2;
            this.PresetsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PresetsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PresetsTableLayoutPanel.Size = new System.Drawing.Size(134, 40);
            this.PresetsTableLayoutPanel.TabIndex = 1;
            // 
            // PresetPanel1
            // 
            this.PresetPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel1.Location = new System.Drawing.Point(2, 2);
            this.PresetPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel1.Name = "PresetPanel1";
            this.PresetPanel1.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel1.TabIndex = 0;
            this.PresetPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel2
            // 
            this.PresetPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel2.Location = new System.Drawing.Point(35, 2);
            this.PresetPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel2.Name = "PresetPanel2";
            this.PresetPanel2.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel2.TabIndex = 1;
            this.PresetPanel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel3
            // 
            this.PresetPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel3.Location = new System.Drawing.Point(68, 2);
            this.PresetPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel3.Name = "PresetPanel3";
            this.PresetPanel3.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel3.TabIndex = 2;
            this.PresetPanel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel4
            // 
            this.PresetPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel4.Location = new System.Drawing.Point(101, 2);
            this.PresetPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel4.Name = "PresetPanel4";
            this.PresetPanel4.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel4.TabIndex = 3;
            this.PresetPanel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel5
            // 
            this.PresetPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel5.Location = new System.Drawing.Point(2, 22);
            this.PresetPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel5.Name = "PresetPanel5";
            this.PresetPanel5.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel5.TabIndex = 4;
            this.PresetPanel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel6
            // 
            this.PresetPanel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel6.Location = new System.Drawing.Point(35, 22);
            this.PresetPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel6.Name = "PresetPanel6";
            this.PresetPanel6.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel6.TabIndex = 5;
            this.PresetPanel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel7
            // 
            this.PresetPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel7.Location = new System.Drawing.Point(68, 22);
            this.PresetPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel7.Name = "PresetPanel7";
            this.PresetPanel7.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel7.TabIndex = 6;
            this.PresetPanel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // PresetPanel8
            // 
            this.PresetPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetPanel8.Location = new System.Drawing.Point(101, 22);
            this.PresetPanel8.Margin = new System.Windows.Forms.Padding(2);
            this.PresetPanel8.Name = "PresetPanel8";
            this.PresetPanel8.Size = new System.Drawing.Size(29, 16);
            this.PresetPanel8.TabIndex = 7;
            this.PresetPanel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PresetPanel_MouseClick);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button3.Location = new System.Drawing.Point(3, 189);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(134, 24);
            this.button3.TabIndex = 2;
            this.button3.TabStop = false;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // RGBControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.colorChooser1);
            this.Controls.Add(this.PresetsTableLayoutPanel);
            this.Controls.Add(this.button3);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Name = "RGBControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(140, 216);
            this.PresetsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ColorWheel.ColorChooser colorChooser1;
        private System.Windows.Forms.TableLayoutPanel PresetsTableLayoutPanel;
        private System.Windows.Forms.Panel PresetPanel1;
        private System.Windows.Forms.Panel PresetPanel2;
        private System.Windows.Forms.Panel PresetPanel3;
        private System.Windows.Forms.Panel PresetPanel4;
        private System.Windows.Forms.Panel PresetPanel5;
        private System.Windows.Forms.Panel PresetPanel6;
        private System.Windows.Forms.Panel PresetPanel7;
        private System.Windows.Forms.Panel PresetPanel8;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
