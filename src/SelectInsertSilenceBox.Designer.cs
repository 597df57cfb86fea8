namespace WindowsFormsApplication1
{
    internal partial class SelectInsertSilenceBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectInsertSilenceBox));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelZone1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelDuration = new System.Windows.Forms.TableLayoutPanel();
            this.labelDurationHMSMS = new System.Windows.Forms.Label();
            this.labelDurationStep = new System.Windows.Forms.Label();
            this.textBoxDurationStep = new System.Windows.Forms.TextBox();
            this.buttonUpDurationHours = new System.Windows.Forms.Button();
            this.buttonUpDurationMinutes = new System.Windows.Forms.Button();
            this.buttonUpDurationSeconds = new System.Windows.Forms.Button();
            this.buttonUpDurationMilliseconds = new System.Windows.Forms.Button();
            this.textBoxDurationHours = new System.Windows.Forms.TextBox();
            this.textBoxDurationMinutes = new System.Windows.Forms.TextBox();
            this.textBoxDurationSeconds = new System.Windows.Forms.TextBox();
            this.textBoxDurationMilliseconds = new System.Windows.Forms.TextBox();
            this.buttonDownDurationHours = new System.Windows.Forms.Button();
            this.buttonDownDurationMinutes = new System.Windows.Forms.Button();
            this.buttonDownDurationSeconds = new System.Windows.Forms.Button();
            this.buttonDownDurationMilliseconds = new System.Windows.Forms.Button();
            this.buttonUpDurationStep = new System.Windows.Forms.Button();
            this.buttonDownDurationStep = new System.Windows.Forms.Button();
            this.labelZone1 = new System.Windows.Forms.Label();
            this.tableLayoutPanelZone3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtom = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelZone1.SuspendLayout();
            this.tableLayoutPanelDuration.SuspendLayout();
            this.panelButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.AutoSize = true;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelZone1, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelZone3, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtom, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(506, 114);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelZone1
            // 
            this.tableLayoutPanelZone1.AutoSize = true;
            this.tableLayoutPanelZone1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelZone1.ColumnCount = 1;
            this.tableLayoutPanelZone1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZone1.Controls.Add(this.tableLayoutPanelDuration, 0, 1);
            this.tableLayoutPanelZone1.Controls.Add(this.labelZone1, 0, 0);
            this.tableLayoutPanelZone1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelZone1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelZone1.Name = "tableLayoutPanelZone1";
            this.tableLayoutPanelZone1.RowCount = 2;
            this.tableLayoutPanelZone1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelZone1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZone1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelZone1.Size = new System.Drawing.Size(500, 76);
            this.tableLayoutPanelZone1.TabIndex = 0;
            // 
            // tableLayoutPanelDuration
            // 
            this.tableLayoutPanelDuration.AutoSize = true;
            this.tableLayoutPanelDuration.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelDuration.ColumnCount = 7;
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDuration.Controls.Add(this.labelDurationHMSMS, 4, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.labelDurationStep, 6, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.textBoxDurationStep, 5, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonUpDurationHours, 0, 0);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonUpDurationMinutes, 1, 0);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonUpDurationSeconds, 2, 0);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonUpDurationMilliseconds, 3, 0);
            this.tableLayoutPanelDuration.Controls.Add(this.textBoxDurationHours, 0, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.textBoxDurationMinutes, 1, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.textBoxDurationSeconds, 2, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.textBoxDurationMilliseconds, 3, 1);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonDownDurationHours, 0, 2);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonDownDurationMinutes, 1, 2);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonDownDurationSeconds, 2, 2);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonDownDurationMilliseconds, 3, 2);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonUpDurationStep, 5, 0);
            this.tableLayoutPanelDuration.Controls.Add(this.buttonDownDurationStep, 5, 2);
            this.tableLayoutPanelDuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelDuration.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelDuration.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanelDuration.Name = "tableLayoutPanelDuration";
            this.tableLayoutPanelDuration.RowCount = 3;
            this.tableLayoutPanelDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDuration.Size = new System.Drawing.Size(494, 60);
            this.tableLayoutPanelDuration.TabIndex = 1;
            // 
            // labelDurationHMSMS
            // 
            this.labelDurationHMSMS.AutoSize = true;
            this.labelDurationHMSMS.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDurationHMSMS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelDurationHMSMS.Location = new System.Drawing.Point(128, 20);
            this.labelDurationHMSMS.Margin = new System.Windows.Forms.Padding(0);
            this.labelDurationHMSMS.Name = "labelDurationHMSMS";
            this.labelDurationHMSMS.Size = new System.Drawing.Size(198, 20);
            this.labelDurationHMSMS.TabIndex = 15;
            this.labelDurationHMSMS.Text = "Hours : Minutes : Seconds , Milliseconds";
            this.labelDurationHMSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDurationStep
            // 
            this.labelDurationStep.AutoSize = true;
            this.labelDurationStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDurationStep.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelDurationStep.Location = new System.Drawing.Point(460, 20);
            this.labelDurationStep.Margin = new System.Windows.Forms.Padding(0);
            this.labelDurationStep.Name = "labelDurationStep";
            this.labelDurationStep.Size = new System.Drawing.Size(34, 20);
            this.labelDurationStep.TabIndex = 19;
            this.labelDurationStep.Text = "Steps";
            this.labelDurationStep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDurationStep
            // 
            this.textBoxDurationStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDurationStep.Location = new System.Drawing.Point(410, 20);
            this.textBoxDurationStep.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDurationStep.MaxLength = 6;
            this.textBoxDurationStep.Name = "textBoxDurationStep";
            this.textBoxDurationStep.Size = new System.Drawing.Size(50, 20);
            this.textBoxDurationStep.TabIndex = 17;
            this.textBoxDurationStep.Text = "000000";
            this.textBoxDurationStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDurationStep.TextChanged += new System.EventHandler(this.textBoxStep_TextChangedA);
            this.textBoxDurationStep.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxDurationStep.Leave += new System.EventHandler(this.textBox_LeaveDuration);
            // 
            // buttonUpDurationHours
            // 
            this.buttonUpDurationHours.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationHours.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpDurationHours.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpDurationHours.Image")));
            this.buttonUpDurationHours.Location = new System.Drawing.Point(0, 0);
            this.buttonUpDurationHours.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpDurationHours.Name = "buttonUpDurationHours";
            this.buttonUpDurationHours.Size = new System.Drawing.Size(32, 20);
            this.buttonUpDurationHours.TabIndex = 0;
            this.buttonUpDurationHours.UseVisualStyleBackColor = false;
            this.buttonUpDurationHours.Click += new System.EventHandler(this.buttonUpHours_ClickA);
            // 
            // buttonUpDurationMinutes
            // 
            this.buttonUpDurationMinutes.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationMinutes.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationMinutes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpDurationMinutes.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpDurationMinutes.Image")));
            this.buttonUpDurationMinutes.Location = new System.Drawing.Point(32, 0);
            this.buttonUpDurationMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpDurationMinutes.Name = "buttonUpDurationMinutes";
            this.buttonUpDurationMinutes.Size = new System.Drawing.Size(32, 20);
            this.buttonUpDurationMinutes.TabIndex = 4;
            this.buttonUpDurationMinutes.UseVisualStyleBackColor = false;
            this.buttonUpDurationMinutes.Click += new System.EventHandler(this.buttonUpMinutes_ClickA);
            // 
            // buttonUpDurationSeconds
            // 
            this.buttonUpDurationSeconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationSeconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationSeconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpDurationSeconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpDurationSeconds.Image")));
            this.buttonUpDurationSeconds.Location = new System.Drawing.Point(64, 0);
            this.buttonUpDurationSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpDurationSeconds.Name = "buttonUpDurationSeconds";
            this.buttonUpDurationSeconds.Size = new System.Drawing.Size(32, 20);
            this.buttonUpDurationSeconds.TabIndex = 8;
            this.buttonUpDurationSeconds.UseVisualStyleBackColor = false;
            this.buttonUpDurationSeconds.Click += new System.EventHandler(this.buttonUpSeconds_ClickA);
            // 
            // buttonUpDurationMilliseconds
            // 
            this.buttonUpDurationMilliseconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationMilliseconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationMilliseconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpDurationMilliseconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpDurationMilliseconds.Image")));
            this.buttonUpDurationMilliseconds.Location = new System.Drawing.Point(96, 0);
            this.buttonUpDurationMilliseconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpDurationMilliseconds.Name = "buttonUpDurationMilliseconds";
            this.buttonUpDurationMilliseconds.Size = new System.Drawing.Size(32, 20);
            this.buttonUpDurationMilliseconds.TabIndex = 12;
            this.buttonUpDurationMilliseconds.UseVisualStyleBackColor = false;
            this.buttonUpDurationMilliseconds.Click += new System.EventHandler(this.buttonUpMilliseconds_ClickA);
            // 
            // textBoxDurationHours
            // 
            this.textBoxDurationHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDurationHours.Location = new System.Drawing.Point(0, 20);
            this.textBoxDurationHours.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDurationHours.MaxLength = 1;
            this.textBoxDurationHours.Name = "textBoxDurationHours";
            this.textBoxDurationHours.Size = new System.Drawing.Size(32, 20);
            this.textBoxDurationHours.TabIndex = 1;
            this.textBoxDurationHours.Text = "0";
            this.textBoxDurationHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDurationHours.TextChanged += new System.EventHandler(this.textBoxHours_TextChangedA);
            this.textBoxDurationHours.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxDurationHours.Leave += new System.EventHandler(this.textBox_LeaveDuration);
            // 
            // textBoxDurationMinutes
            // 
            this.textBoxDurationMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDurationMinutes.Location = new System.Drawing.Point(32, 20);
            this.textBoxDurationMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDurationMinutes.MaxLength = 2;
            this.textBoxDurationMinutes.Name = "textBoxDurationMinutes";
            this.textBoxDurationMinutes.Size = new System.Drawing.Size(32, 20);
            this.textBoxDurationMinutes.TabIndex = 5;
            this.textBoxDurationMinutes.Text = "00";
            this.textBoxDurationMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDurationMinutes.TextChanged += new System.EventHandler(this.textBoxMinutes_TextChangedA);
            this.textBoxDurationMinutes.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxDurationMinutes.Leave += new System.EventHandler(this.textBox_LeaveDuration);
            // 
            // textBoxDurationSeconds
            // 
            this.textBoxDurationSeconds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDurationSeconds.Location = new System.Drawing.Point(64, 20);
            this.textBoxDurationSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDurationSeconds.MaxLength = 2;
            this.textBoxDurationSeconds.Name = "textBoxDurationSeconds";
            this.textBoxDurationSeconds.Size = new System.Drawing.Size(32, 20);
            this.textBoxDurationSeconds.TabIndex = 9;
            this.textBoxDurationSeconds.Text = "00";
            this.textBoxDurationSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDurationSeconds.TextChanged += new System.EventHandler(this.textBoxSeconds_TextChangedA);
            this.textBoxDurationSeconds.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxDurationSeconds.Leave += new System.EventHandler(this.textBox_LeaveDuration);
            // 
            // textBoxDurationMilliseconds
            // 
            this.textBoxDurationMilliseconds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDurationMilliseconds.Location = new System.Drawing.Point(96, 20);
            this.textBoxDurationMilliseconds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDurationMilliseconds.MaxLength = 3;
            this.textBoxDurationMilliseconds.Name = "textBoxDurationMilliseconds";
            this.textBoxDurationMilliseconds.Size = new System.Drawing.Size(32, 20);
            this.textBoxDurationMilliseconds.TabIndex = 13;
            this.textBoxDurationMilliseconds.Text = "000";
            this.textBoxDurationMilliseconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDurationMilliseconds.TextChanged += new System.EventHandler(this.textBoxMilliSeconds_TextChangedA);
            this.textBoxDurationMilliseconds.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxDurationMilliseconds.Leave += new System.EventHandler(this.textBox_LeaveDuration);
            // 
            // buttonDownDurationHours
            // 
            this.buttonDownDurationHours.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationHours.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownDurationHours.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownDurationHours.Image")));
            this.buttonDownDurationHours.Location = new System.Drawing.Point(0, 40);
            this.buttonDownDurationHours.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownDurationHours.Name = "buttonDownDurationHours";
            this.buttonDownDurationHours.Size = new System.Drawing.Size(32, 20);
            this.buttonDownDurationHours.TabIndex = 2;
            this.buttonDownDurationHours.UseVisualStyleBackColor = false;
            this.buttonDownDurationHours.Click += new System.EventHandler(this.buttonDownHours_ClickA);
            // 
            // buttonDownDurationMinutes
            // 
            this.buttonDownDurationMinutes.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationMinutes.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationMinutes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownDurationMinutes.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownDurationMinutes.Image")));
            this.buttonDownDurationMinutes.Location = new System.Drawing.Point(32, 40);
            this.buttonDownDurationMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownDurationMinutes.Name = "buttonDownDurationMinutes";
            this.buttonDownDurationMinutes.Size = new System.Drawing.Size(32, 20);
            this.buttonDownDurationMinutes.TabIndex = 6;
            this.buttonDownDurationMinutes.UseVisualStyleBackColor = false;
            this.buttonDownDurationMinutes.Click += new System.EventHandler(this.buttonDownMinutes_ClickA);
            // 
            // buttonDownDurationSeconds
            // 
            this.buttonDownDurationSeconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationSeconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationSeconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownDurationSeconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownDurationSeconds.Image")));
            this.buttonDownDurationSeconds.Location = new System.Drawing.Point(64, 40);
            this.buttonDownDurationSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownDurationSeconds.Name = "buttonDownDurationSeconds";
            this.buttonDownDurationSeconds.Size = new System.Drawing.Size(32, 20);
            this.buttonDownDurationSeconds.TabIndex = 10;
            this.buttonDownDurationSeconds.UseVisualStyleBackColor = false;
            this.buttonDownDurationSeconds.Click += new System.EventHandler(this.buttonDownSeconds_ClickA);
            // 
            // buttonDownDurationMilliseconds
            // 
            this.buttonDownDurationMilliseconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationMilliseconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationMilliseconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownDurationMilliseconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownDurationMilliseconds.Image")));
            this.buttonDownDurationMilliseconds.Location = new System.Drawing.Point(96, 40);
            this.buttonDownDurationMilliseconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownDurationMilliseconds.Name = "buttonDownDurationMilliseconds";
            this.buttonDownDurationMilliseconds.Size = new System.Drawing.Size(32, 20);
            this.buttonDownDurationMilliseconds.TabIndex = 14;
            this.buttonDownDurationMilliseconds.UseVisualStyleBackColor = false;
            this.buttonDownDurationMilliseconds.Click += new System.EventHandler(this.buttonDownMilliseconds_ClickA);
            // 
            // buttonUpDurationStep
            // 
            this.buttonUpDurationStep.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationStep.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpDurationStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpDurationStep.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpDurationStep.Image")));
            this.buttonUpDurationStep.Location = new System.Drawing.Point(410, 0);
            this.buttonUpDurationStep.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpDurationStep.Name = "buttonUpDurationStep";
            this.buttonUpDurationStep.Size = new System.Drawing.Size(50, 20);
            this.buttonUpDurationStep.TabIndex = 16;
            this.buttonUpDurationStep.UseVisualStyleBackColor = false;
            this.buttonUpDurationStep.Click += new System.EventHandler(this.buttonUpMilliseconds_ClickA);
            // 
            // buttonDownDurationStep
            // 
            this.buttonDownDurationStep.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationStep.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownDurationStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownDurationStep.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownDurationStep.Image")));
            this.buttonDownDurationStep.Location = new System.Drawing.Point(410, 40);
            this.buttonDownDurationStep.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownDurationStep.Name = "buttonDownDurationStep";
            this.buttonDownDurationStep.Size = new System.Drawing.Size(50, 20);
            this.buttonDownDurationStep.TabIndex = 18;
            this.buttonDownDurationStep.UseVisualStyleBackColor = false;
            this.buttonDownDurationStep.Click += new System.EventHandler(this.buttonDownMilliseconds_ClickA);
            // 
            // labelZone1
            // 
            this.labelZone1.AutoSize = true;
            this.labelZone1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelZone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZone1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelZone1.Location = new System.Drawing.Point(3, 0);
            this.labelZone1.Name = "labelZone1";
            this.labelZone1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelZone1.Size = new System.Drawing.Size(494, 16);
            this.labelZone1.TabIndex = 0;
            this.labelZone1.Text = "Duration:";
            // 
            // tableLayoutPanelZone3
            // 
            this.tableLayoutPanelZone3.AutoSize = true;
            this.tableLayoutPanelZone3.ColumnCount = 1;
            this.tableLayoutPanelZone3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZone3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelZone3.Location = new System.Drawing.Point(3, 85);
            this.tableLayoutPanelZone3.Name = "tableLayoutPanelZone3";
            this.tableLayoutPanelZone3.RowCount = 4;
            this.tableLayoutPanelZone3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelZone3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelZone3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelZone3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelZone3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelZone3.Size = new System.Drawing.Size(500, 0);
            this.tableLayoutPanelZone3.TabIndex = 4;
            // 
            // panelButtom
            // 
            this.panelButtom.Controls.Add(this.OkButton);
            this.panelButtom.Controls.Add(this.ButtonCancel);
            this.panelButtom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtom.Location = new System.Drawing.Point(3, 85);
            this.panelButtom.Name = "panelButtom";
            this.panelButtom.Size = new System.Drawing.Size(500, 26);
            this.panelButtom.TabIndex = 6;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Location = new System.Drawing.Point(350, 0);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 26);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonCancel.Location = new System.Drawing.Point(425, 0);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 26);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "&Cancel";
            // 
            // SelectInsertSilenceBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(524, 132);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectInsertSilenceBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert an empty space";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelZone1.ResumeLayout(false);
            this.tableLayoutPanelZone1.PerformLayout();
            this.tableLayoutPanelDuration.ResumeLayout(false);
            this.tableLayoutPanelDuration.PerformLayout();
            this.panelButtom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelZone3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelZone1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDuration;
        private System.Windows.Forms.Label labelDurationHMSMS;
        private System.Windows.Forms.Label labelDurationStep;
        private System.Windows.Forms.TextBox textBoxDurationStep;
        private System.Windows.Forms.Button buttonUpDurationHours;
        private System.Windows.Forms.Button buttonUpDurationMinutes;
        private System.Windows.Forms.Button buttonUpDurationSeconds;
        private System.Windows.Forms.Button buttonUpDurationMilliseconds;
        private System.Windows.Forms.TextBox textBoxDurationHours;
        private System.Windows.Forms.TextBox textBoxDurationMinutes;
        private System.Windows.Forms.TextBox textBoxDurationSeconds;
        private System.Windows.Forms.TextBox textBoxDurationMilliseconds;
        private System.Windows.Forms.Button buttonDownDurationHours;
        private System.Windows.Forms.Button buttonDownDurationMinutes;
        private System.Windows.Forms.Button buttonDownDurationSeconds;
        private System.Windows.Forms.Button buttonDownDurationMilliseconds;
        private System.Windows.Forms.Button buttonUpDurationStep;
        private System.Windows.Forms.Button buttonDownDurationStep;
        private System.Windows.Forms.Label labelZone1;
        private System.Windows.Forms.Panel panelButtom;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button ButtonCancel;
    }
}
