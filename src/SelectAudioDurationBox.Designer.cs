namespace WindowsFormsApplication1
{
    partial class SelectAudioDurationBox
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectAudioDurationBox));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelNoAudioFile = new System.Windows.Forms.TableLayoutPanel();
            this.panelProjectDuration = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMainProjectDuration = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelProjectDuration = new System.Windows.Forms.TableLayoutPanel();
            this.labelHMSMS = new System.Windows.Forms.Label();
            this.labelStep = new System.Windows.Forms.Label();
            this.textBoxSteps = new System.Windows.Forms.TextBox();
            this.buttonUpHours = new System.Windows.Forms.Button();
            this.buttonUpMinutes = new System.Windows.Forms.Button();
            this.buttonUpSeconds = new System.Windows.Forms.Button();
            this.buttonUpMilliseconds = new System.Windows.Forms.Button();
            this.textBoxHours = new System.Windows.Forms.TextBox();
            this.textBoxMinutes = new System.Windows.Forms.TextBox();
            this.textBoxSeconds = new System.Windows.Forms.TextBox();
            this.textBoxMilliseconds = new System.Windows.Forms.TextBox();
            this.buttonDownHours = new System.Windows.Forms.Button();
            this.buttonDownMinutes = new System.Windows.Forms.Button();
            this.buttonDownSeconds = new System.Windows.Forms.Button();
            this.buttonDownMilliseconds = new System.Windows.Forms.Button();
            this.buttonUpSteps = new System.Windows.Forms.Button();
            this.buttonDownSteps = new System.Windows.Forms.Button();
            this.labelProjectDuration = new System.Windows.Forms.Label();
            this.radioButtonNoUseAudioFile = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelAudioFile = new System.Windows.Forms.TableLayoutPanel();
            this.panelAudioFilePath = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMainAudioFilePath = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelVideoProxy = new System.Windows.Forms.TableLayoutPanel();
            this.label_VideoProxy = new System.Windows.Forms.Label();
            this.comboBox_VideoProxy = new System.Windows.Forms.ComboBox();
            this.labelAudioFilePath = new System.Windows.Forms.Label();
            this.tableLayoutPanelAudioFilePath = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxAudioFilePath = new System.Windows.Forms.TextBox();
            this.buttonOpenAudioFile = new System.Windows.Forms.Button();
            this.radioButtonUseAudioFile = new System.Windows.Forms.RadioButton();
            this.panelButtom = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelNoAudioFile.SuspendLayout();
            this.panelProjectDuration.SuspendLayout();
            this.tableLayoutPanelMainProjectDuration.SuspendLayout();
            this.tableLayoutPanelProjectDuration.SuspendLayout();
            this.tableLayoutPanelAudioFile.SuspendLayout();
            this.panelAudioFilePath.SuspendLayout();
            this.tableLayoutPanelMainAudioFilePath.SuspendLayout();
            this.tableLayoutPanelVideoProxy.SuspendLayout();
            this.tableLayoutPanelAudioFilePath.SuspendLayout();
            this.panelButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelNoAudioFile, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelAudioFile, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panelButtom, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(536, 245);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelNoAudioFile
            // 
            this.tableLayoutPanelNoAudioFile.AutoSize = true;
            this.tableLayoutPanelNoAudioFile.ColumnCount = 1;
            this.tableLayoutPanelNoAudioFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNoAudioFile.Controls.Add(this.panelProjectDuration, 0, 1);
            this.tableLayoutPanelNoAudioFile.Controls.Add(this.radioButtonNoUseAudioFile, 0, 0);
            this.tableLayoutPanelNoAudioFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelNoAudioFile.Location = new System.Drawing.Point(3, 106);
            this.tableLayoutPanelNoAudioFile.Name = "tableLayoutPanelNoAudioFile";
            this.tableLayoutPanelNoAudioFile.RowCount = 2;
            this.tableLayoutPanelNoAudioFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelNoAudioFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNoAudioFile.Size = new System.Drawing.Size(530, 107);
            this.tableLayoutPanelNoAudioFile.TabIndex = 1;
            // 
            // panelProjectDuration
            // 
            this.panelProjectDuration.AutoSize = true;
            this.panelProjectDuration.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelProjectDuration.Controls.Add(this.tableLayoutPanelMainProjectDuration);
            this.panelProjectDuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProjectDuration.Location = new System.Drawing.Point(3, 26);
            this.panelProjectDuration.Name = "panelProjectDuration";
            this.panelProjectDuration.Padding = new System.Windows.Forms.Padding(1);
            this.panelProjectDuration.Size = new System.Drawing.Size(524, 78);
            this.panelProjectDuration.TabIndex = 45;
            // 
            // tableLayoutPanelMainProjectDuration
            // 
            this.tableLayoutPanelMainProjectDuration.AutoSize = true;
            this.tableLayoutPanelMainProjectDuration.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelMainProjectDuration.ColumnCount = 1;
            this.tableLayoutPanelMainProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainProjectDuration.Controls.Add(this.tableLayoutPanelProjectDuration, 0, 1);
            this.tableLayoutPanelMainProjectDuration.Controls.Add(this.labelProjectDuration, 0, 0);
            this.tableLayoutPanelMainProjectDuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMainProjectDuration.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelMainProjectDuration.Name = "tableLayoutPanelMainProjectDuration";
            this.tableLayoutPanelMainProjectDuration.RowCount = 2;
            this.tableLayoutPanelMainProjectDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMainProjectDuration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainProjectDuration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMainProjectDuration.Size = new System.Drawing.Size(522, 76);
            this.tableLayoutPanelMainProjectDuration.TabIndex = 0;
            // 
            // tableLayoutPanelProjectDuration
            // 
            this.tableLayoutPanelProjectDuration.AutoSize = true;
            this.tableLayoutPanelProjectDuration.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelProjectDuration.ColumnCount = 7;
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelProjectDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelProjectDuration.Controls.Add(this.labelHMSMS, 4, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.labelStep, 6, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.textBoxSteps, 5, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonUpHours, 0, 0);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonUpMinutes, 1, 0);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonUpSeconds, 2, 0);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonUpMilliseconds, 3, 0);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.textBoxHours, 0, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.textBoxMinutes, 1, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.textBoxSeconds, 2, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.textBoxMilliseconds, 3, 1);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonDownHours, 0, 2);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonDownMinutes, 1, 2);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonDownSeconds, 2, 2);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonDownMilliseconds, 3, 2);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonUpSteps, 5, 0);
            this.tableLayoutPanelProjectDuration.Controls.Add(this.buttonDownSteps, 5, 2);
            this.tableLayoutPanelProjectDuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelProjectDuration.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelProjectDuration.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanelProjectDuration.Name = "tableLayoutPanelProjectDuration";
            this.tableLayoutPanelProjectDuration.RowCount = 3;
            this.tableLayoutPanelProjectDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelProjectDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelProjectDuration.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelProjectDuration.Size = new System.Drawing.Size(516, 60);
            this.tableLayoutPanelProjectDuration.TabIndex = 1;
            // 
            // labelHMSMS
            // 
            this.labelHMSMS.AutoSize = true;
            this.labelHMSMS.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHMSMS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelHMSMS.Location = new System.Drawing.Point(128, 20);
            this.labelHMSMS.Margin = new System.Windows.Forms.Padding(0);
            this.labelHMSMS.Name = "labelHMSMS";
            this.labelHMSMS.Size = new System.Drawing.Size(198, 20);
            this.labelHMSMS.TabIndex = 15;
            this.labelHMSMS.Text = "Hours : Minutes : Seconds , Milliseconds";
            this.labelHMSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStep.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelStep.Location = new System.Drawing.Point(482, 20);
            this.labelStep.Margin = new System.Windows.Forms.Padding(0);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(34, 20);
            this.labelStep.TabIndex = 19;
            this.labelStep.Text = "Steps";
            this.labelStep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSteps
            // 
            this.textBoxSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSteps.Location = new System.Drawing.Point(432, 20);
            this.textBoxSteps.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSteps.MaxLength = 6;
            this.textBoxSteps.Name = "textBoxSteps";
            this.textBoxSteps.Size = new System.Drawing.Size(50, 20);
            this.textBoxSteps.TabIndex = 17;
            this.textBoxSteps.Text = "000000";
            this.textBoxSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSteps.TextChanged += new System.EventHandler(this.textBoxStep_TextChanged);
            this.textBoxSteps.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxSteps.Leave += new System.EventHandler(this.textBoxHours_Leave);
            // 
            // buttonUpHours
            // 
            this.buttonUpHours.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpHours.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpHours.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpHours.Image")));
            this.buttonUpHours.Location = new System.Drawing.Point(0, 0);
            this.buttonUpHours.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpHours.Name = "buttonUpHours";
            this.buttonUpHours.Size = new System.Drawing.Size(32, 20);
            this.buttonUpHours.TabIndex = 0;
            this.buttonUpHours.UseVisualStyleBackColor = false;
            this.buttonUpHours.Click += new System.EventHandler(this.buttonUPHours_Click);
            // 
            // buttonUpMinutes
            // 
            this.buttonUpMinutes.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpMinutes.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpMinutes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpMinutes.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpMinutes.Image")));
            this.buttonUpMinutes.Location = new System.Drawing.Point(32, 0);
            this.buttonUpMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpMinutes.Name = "buttonUpMinutes";
            this.buttonUpMinutes.Size = new System.Drawing.Size(32, 20);
            this.buttonUpMinutes.TabIndex = 4;
            this.buttonUpMinutes.UseVisualStyleBackColor = false;
            this.buttonUpMinutes.Click += new System.EventHandler(this.buttonUPMinutes_Click);
            // 
            // buttonUpSeconds
            // 
            this.buttonUpSeconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpSeconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpSeconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpSeconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpSeconds.Image")));
            this.buttonUpSeconds.Location = new System.Drawing.Point(64, 0);
            this.buttonUpSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpSeconds.Name = "buttonUpSeconds";
            this.buttonUpSeconds.Size = new System.Drawing.Size(32, 20);
            this.buttonUpSeconds.TabIndex = 8;
            this.buttonUpSeconds.UseVisualStyleBackColor = false;
            this.buttonUpSeconds.Click += new System.EventHandler(this.buttonUpSeconds_Click);
            // 
            // buttonUpMilliseconds
            // 
            this.buttonUpMilliseconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpMilliseconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpMilliseconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpMilliseconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpMilliseconds.Image")));
            this.buttonUpMilliseconds.Location = new System.Drawing.Point(96, 0);
            this.buttonUpMilliseconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpMilliseconds.Name = "buttonUpMilliseconds";
            this.buttonUpMilliseconds.Size = new System.Drawing.Size(32, 20);
            this.buttonUpMilliseconds.TabIndex = 12;
            this.buttonUpMilliseconds.UseVisualStyleBackColor = false;
            this.buttonUpMilliseconds.Click += new System.EventHandler(this.buttonUPMilliseconds_Click);
            // 
            // textBoxHours
            // 
            this.textBoxHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHours.Location = new System.Drawing.Point(0, 20);
            this.textBoxHours.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxHours.MaxLength = 1;
            this.textBoxHours.Name = "textBoxHours";
            this.textBoxHours.Size = new System.Drawing.Size(32, 20);
            this.textBoxHours.TabIndex = 1;
            this.textBoxHours.Text = "0";
            this.textBoxHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxHours.TextChanged += new System.EventHandler(this.textBoxHours_TextChanged);
            this.textBoxHours.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxHours.Leave += new System.EventHandler(this.textBoxHours_Leave);
            // 
            // textBoxMinutes
            // 
            this.textBoxMinutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMinutes.Location = new System.Drawing.Point(32, 20);
            this.textBoxMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxMinutes.MaxLength = 2;
            this.textBoxMinutes.Name = "textBoxMinutes";
            this.textBoxMinutes.Size = new System.Drawing.Size(32, 20);
            this.textBoxMinutes.TabIndex = 5;
            this.textBoxMinutes.Text = "00";
            this.textBoxMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMinutes.TextChanged += new System.EventHandler(this.textBoxMinutes_TextChanged);
            this.textBoxMinutes.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxMinutes.Leave += new System.EventHandler(this.textBoxHours_Leave);
            // 
            // textBoxSeconds
            // 
            this.textBoxSeconds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSeconds.Location = new System.Drawing.Point(64, 20);
            this.textBoxSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSeconds.MaxLength = 2;
            this.textBoxSeconds.Name = "textBoxSeconds";
            this.textBoxSeconds.Size = new System.Drawing.Size(32, 20);
            this.textBoxSeconds.TabIndex = 9;
            this.textBoxSeconds.Text = "00";
            this.textBoxSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSeconds.TextChanged += new System.EventHandler(this.textBoxSeconds_TextChanged);
            this.textBoxSeconds.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxSeconds.Leave += new System.EventHandler(this.textBoxHours_Leave);
            // 
            // textBoxMilliseconds
            // 
            this.textBoxMilliseconds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMilliseconds.Location = new System.Drawing.Point(96, 20);
            this.textBoxMilliseconds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxMilliseconds.MaxLength = 3;
            this.textBoxMilliseconds.Name = "textBoxMilliseconds";
            this.textBoxMilliseconds.Size = new System.Drawing.Size(32, 20);
            this.textBoxMilliseconds.TabIndex = 13;
            this.textBoxMilliseconds.Text = "000";
            this.textBoxMilliseconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMilliseconds.TextChanged += new System.EventHandler(this.textBoxMilliseconds_TextChanged);
            this.textBoxMilliseconds.Enter += new System.EventHandler(this.Focused_On_TextBox);
            this.textBoxMilliseconds.Leave += new System.EventHandler(this.textBoxHours_Leave);
            // 
            // buttonDownHours
            // 
            this.buttonDownHours.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownHours.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownHours.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownHours.Image")));
            this.buttonDownHours.Location = new System.Drawing.Point(0, 40);
            this.buttonDownHours.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownHours.Name = "buttonDownHours";
            this.buttonDownHours.Size = new System.Drawing.Size(32, 20);
            this.buttonDownHours.TabIndex = 2;
            this.buttonDownHours.UseVisualStyleBackColor = false;
            this.buttonDownHours.Click += new System.EventHandler(this.buttonDownHours_Click);
            // 
            // buttonDownMinutes
            // 
            this.buttonDownMinutes.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownMinutes.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownMinutes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownMinutes.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownMinutes.Image")));
            this.buttonDownMinutes.Location = new System.Drawing.Point(32, 40);
            this.buttonDownMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownMinutes.Name = "buttonDownMinutes";
            this.buttonDownMinutes.Size = new System.Drawing.Size(32, 20);
            this.buttonDownMinutes.TabIndex = 6;
            this.buttonDownMinutes.UseVisualStyleBackColor = false;
            this.buttonDownMinutes.Click += new System.EventHandler(this.buttonDownMinutes_Click);
            // 
            // buttonDownSeconds
            // 
            this.buttonDownSeconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownSeconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownSeconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownSeconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownSeconds.Image")));
            this.buttonDownSeconds.Location = new System.Drawing.Point(64, 40);
            this.buttonDownSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownSeconds.Name = "buttonDownSeconds";
            this.buttonDownSeconds.Size = new System.Drawing.Size(32, 20);
            this.buttonDownSeconds.TabIndex = 10;
            this.buttonDownSeconds.UseVisualStyleBackColor = false;
            this.buttonDownSeconds.Click += new System.EventHandler(this.buttonDownSeconds_Click);
            // 
            // buttonDownMilliseconds
            // 
            this.buttonDownMilliseconds.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownMilliseconds.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownMilliseconds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownMilliseconds.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownMilliseconds.Image")));
            this.buttonDownMilliseconds.Location = new System.Drawing.Point(96, 40);
            this.buttonDownMilliseconds.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownMilliseconds.Name = "buttonDownMilliseconds";
            this.buttonDownMilliseconds.Size = new System.Drawing.Size(32, 20);
            this.buttonDownMilliseconds.TabIndex = 14;
            this.buttonDownMilliseconds.UseVisualStyleBackColor = false;
            this.buttonDownMilliseconds.Click += new System.EventHandler(this.buttonDownMilliseconds_Click);
            // 
            // buttonUpSteps
            // 
            this.buttonUpSteps.BackColor = System.Drawing.SystemColors.Control;
            this.buttonUpSteps.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonUpSteps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpSteps.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpSteps.Image")));
            this.buttonUpSteps.Location = new System.Drawing.Point(432, 0);
            this.buttonUpSteps.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpSteps.Name = "buttonUpSteps";
            this.buttonUpSteps.Size = new System.Drawing.Size(50, 20);
            this.buttonUpSteps.TabIndex = 16;
            this.buttonUpSteps.UseVisualStyleBackColor = false;
            this.buttonUpSteps.Click += new System.EventHandler(this.buttonUPMilliseconds_Click);
            // 
            // buttonDownSteps
            // 
            this.buttonDownSteps.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDownSteps.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDownSteps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownSteps.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownSteps.Image")));
            this.buttonDownSteps.Location = new System.Drawing.Point(432, 40);
            this.buttonDownSteps.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDownSteps.Name = "buttonDownSteps";
            this.buttonDownSteps.Size = new System.Drawing.Size(50, 20);
            this.buttonDownSteps.TabIndex = 18;
            this.buttonDownSteps.UseVisualStyleBackColor = false;
            this.buttonDownSteps.Click += new System.EventHandler(this.buttonDownMilliseconds_Click);
            // 
            // labelProjectDuration
            // 
            this.labelProjectDuration.AutoSize = true;
            this.labelProjectDuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelProjectDuration.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelProjectDuration.Location = new System.Drawing.Point(3, 0);
            this.labelProjectDuration.Name = "labelProjectDuration";
            this.labelProjectDuration.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelProjectDuration.Size = new System.Drawing.Size(516, 16);
            this.labelProjectDuration.TabIndex = 0;
            this.labelProjectDuration.Text = "Project duration:";
            // 
            // radioButtonNoUseAudioFile
            // 
            this.radioButtonNoUseAudioFile.AutoSize = true;
            this.radioButtonNoUseAudioFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonNoUseAudioFile.Location = new System.Drawing.Point(3, 6);
            this.radioButtonNoUseAudioFile.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.radioButtonNoUseAudioFile.Name = "radioButtonNoUseAudioFile";
            this.radioButtonNoUseAudioFile.Size = new System.Drawing.Size(524, 17);
            this.radioButtonNoUseAudioFile.TabIndex = 0;
            this.radioButtonNoUseAudioFile.Text = "Define manually the project duration (no audio file)";
            this.radioButtonNoUseAudioFile.UseVisualStyleBackColor = true;
            this.radioButtonNoUseAudioFile.CheckedChanged += new System.EventHandler(this.radioButtonNoUseAudioFile_CheckedChanged);
            // 
            // tableLayoutPanelAudioFile
            // 
            this.tableLayoutPanelAudioFile.AutoSize = true;
            this.tableLayoutPanelAudioFile.ColumnCount = 1;
            this.tableLayoutPanelAudioFile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAudioFile.Controls.Add(this.panelAudioFilePath, 0, 1);
            this.tableLayoutPanelAudioFile.Controls.Add(this.radioButtonUseAudioFile, 0, 0);
            this.tableLayoutPanelAudioFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelAudioFile.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAudioFile.Name = "tableLayoutPanelAudioFile";
            this.tableLayoutPanelAudioFile.RowCount = 2;
            this.tableLayoutPanelAudioFile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAudioFile.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAudioFile.Size = new System.Drawing.Size(530, 97);
            this.tableLayoutPanelAudioFile.TabIndex = 0;
            // 
            // panelAudioFilePath
            // 
            this.panelAudioFilePath.AutoSize = true;
            this.panelAudioFilePath.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelAudioFilePath.Controls.Add(this.tableLayoutPanelMainAudioFilePath);
            this.panelAudioFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAudioFilePath.Location = new System.Drawing.Point(3, 23);
            this.panelAudioFilePath.Name = "panelAudioFilePath";
            this.panelAudioFilePath.Padding = new System.Windows.Forms.Padding(1);
            this.panelAudioFilePath.Size = new System.Drawing.Size(524, 71);
            this.panelAudioFilePath.TabIndex = 1;
            // 
            // tableLayoutPanelMainAudioFilePath
            // 
            this.tableLayoutPanelMainAudioFilePath.AutoSize = true;
            this.tableLayoutPanelMainAudioFilePath.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelMainAudioFilePath.ColumnCount = 1;
            this.tableLayoutPanelMainAudioFilePath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainAudioFilePath.Controls.Add(this.tableLayoutPanelVideoProxy, 0, 2);
            this.tableLayoutPanelMainAudioFilePath.Controls.Add(this.labelAudioFilePath, 0, 0);
            this.tableLayoutPanelMainAudioFilePath.Controls.Add(this.tableLayoutPanelAudioFilePath, 0, 1);
            this.tableLayoutPanelMainAudioFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMainAudioFilePath.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelMainAudioFilePath.Name = "tableLayoutPanelMainAudioFilePath";
            this.tableLayoutPanelMainAudioFilePath.RowCount = 3;
            this.tableLayoutPanelMainAudioFilePath.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMainAudioFilePath.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMainAudioFilePath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainAudioFilePath.Size = new System.Drawing.Size(522, 69);
            this.tableLayoutPanelMainAudioFilePath.TabIndex = 0;
            // 
            // tableLayoutPanelVideoProxy
            // 
            this.tableLayoutPanelVideoProxy.AutoSize = true;
            this.tableLayoutPanelVideoProxy.ColumnCount = 3;
            this.tableLayoutPanelVideoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelVideoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelVideoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelVideoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelVideoProxy.Controls.Add(this.label_VideoProxy, 0, 0);
            this.tableLayoutPanelVideoProxy.Controls.Add(this.comboBox_VideoProxy, 1, 0);
            this.tableLayoutPanelVideoProxy.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelVideoProxy.Location = new System.Drawing.Point(0, 42);
            this.tableLayoutPanelVideoProxy.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelVideoProxy.Name = "tableLayoutPanelVideoProxy";
            this.tableLayoutPanelVideoProxy.RowCount = 1;
            this.tableLayoutPanelVideoProxy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelVideoProxy.Size = new System.Drawing.Size(522, 27);
            this.tableLayoutPanelVideoProxy.TabIndex = 4;
            // 
            // label_VideoProxy
            // 
            this.label_VideoProxy.AutoSize = true;
            this.label_VideoProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_VideoProxy.Location = new System.Drawing.Point(3, 0);
            this.label_VideoProxy.Name = "label_VideoProxy";
            this.label_VideoProxy.Size = new System.Drawing.Size(183, 27);
            this.label_VideoProxy.TabIndex = 5;
            this.label_VideoProxy.Text = "Use a reduced resolution video copy:";
            this.label_VideoProxy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox_VideoProxy
            // 
            this.comboBox_VideoProxy.FormattingEnabled = true;
            this.comboBox_VideoProxy.Location = new System.Drawing.Point(192, 3);
            this.comboBox_VideoProxy.Name = "comboBox_VideoProxy";
            this.comboBox_VideoProxy.Size = new System.Drawing.Size(121, 21);
            this.comboBox_VideoProxy.TabIndex = 6;
            this.comboBox_VideoProxy.SelectedIndexChanged += new System.EventHandler(this.comboBox_VideoProxy_SelectedIndexChanged);
            // 
            // labelAudioFilePath
            // 
            this.labelAudioFilePath.AutoSize = true;
            this.labelAudioFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAudioFilePath.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelAudioFilePath.Location = new System.Drawing.Point(3, 0);
            this.labelAudioFilePath.Name = "labelAudioFilePath";
            this.labelAudioFilePath.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelAudioFilePath.Size = new System.Drawing.Size(516, 16);
            this.labelAudioFilePath.TabIndex = 0;
            this.labelAudioFilePath.Text = "Audio file path:";
            // 
            // tableLayoutPanelAudioFilePath
            // 
            this.tableLayoutPanelAudioFilePath.AutoSize = true;
            this.tableLayoutPanelAudioFilePath.ColumnCount = 2;
            this.tableLayoutPanelAudioFilePath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAudioFilePath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAudioFilePath.Controls.Add(this.textBoxAudioFilePath, 0, 0);
            this.tableLayoutPanelAudioFilePath.Controls.Add(this.buttonOpenAudioFile, 1, 0);
            this.tableLayoutPanelAudioFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelAudioFilePath.Location = new System.Drawing.Point(0, 16);
            this.tableLayoutPanelAudioFilePath.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAudioFilePath.Name = "tableLayoutPanelAudioFilePath";
            this.tableLayoutPanelAudioFilePath.RowCount = 1;
            this.tableLayoutPanelAudioFilePath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAudioFilePath.Size = new System.Drawing.Size(522, 26);
            this.tableLayoutPanelAudioFilePath.TabIndex = 1;
            // 
            // textBoxAudioFilePath
            // 
            this.textBoxAudioFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAudioFilePath.Location = new System.Drawing.Point(3, 3);
            this.textBoxAudioFilePath.Name = "textBoxAudioFilePath";
            this.textBoxAudioFilePath.ReadOnly = true;
            this.textBoxAudioFilePath.Size = new System.Drawing.Size(478, 20);
            this.textBoxAudioFilePath.TabIndex = 0;
            // 
            // buttonOpenAudioFile
            // 
            this.buttonOpenAudioFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenAudioFile.Image")));
            this.buttonOpenAudioFile.Location = new System.Drawing.Point(487, 1);
            this.buttonOpenAudioFile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.buttonOpenAudioFile.Name = "buttonOpenAudioFile";
            this.buttonOpenAudioFile.Size = new System.Drawing.Size(32, 24);
            this.buttonOpenAudioFile.TabIndex = 1;
            this.buttonOpenAudioFile.UseVisualStyleBackColor = true;
            this.buttonOpenAudioFile.Click += new System.EventHandler(this.buttonOpenAudioFile_Click);
            // 
            // radioButtonUseAudioFile
            // 
            this.radioButtonUseAudioFile.AutoSize = true;
            this.radioButtonUseAudioFile.Checked = true;
            this.radioButtonUseAudioFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioButtonUseAudioFile.Location = new System.Drawing.Point(3, 3);
            this.radioButtonUseAudioFile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.radioButtonUseAudioFile.Name = "radioButtonUseAudioFile";
            this.radioButtonUseAudioFile.Size = new System.Drawing.Size(524, 17);
            this.radioButtonUseAudioFile.TabIndex = 0;
            this.radioButtonUseAudioFile.TabStop = true;
            this.radioButtonUseAudioFile.Text = "Use an audio file";
            this.radioButtonUseAudioFile.UseVisualStyleBackColor = true;
            this.radioButtonUseAudioFile.CheckedChanged += new System.EventHandler(this.radioButtonUseAudioFile_CheckedChanged);
            // 
            // panelButtom
            // 
            this.panelButtom.AutoSize = true;
            this.panelButtom.Controls.Add(this.OkButton);
            this.panelButtom.Controls.Add(this.ButtonCancel);
            this.panelButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtom.Location = new System.Drawing.Point(0, 216);
            this.panelButtom.Margin = new System.Windows.Forms.Padding(0);
            this.panelButtom.Name = "panelButtom";
            this.panelButtom.Size = new System.Drawing.Size(536, 29);
            this.panelButtom.TabIndex = 2;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(377, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(458, 3);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "&Cancel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // SelectAudioDurationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(554, 263);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectAudioDurationBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audio track and project duration";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelNoAudioFile.ResumeLayout(false);
            this.tableLayoutPanelNoAudioFile.PerformLayout();
            this.panelProjectDuration.ResumeLayout(false);
            this.panelProjectDuration.PerformLayout();
            this.tableLayoutPanelMainProjectDuration.ResumeLayout(false);
            this.tableLayoutPanelMainProjectDuration.PerformLayout();
            this.tableLayoutPanelProjectDuration.ResumeLayout(false);
            this.tableLayoutPanelProjectDuration.PerformLayout();
            this.tableLayoutPanelAudioFile.ResumeLayout(false);
            this.tableLayoutPanelAudioFile.PerformLayout();
            this.panelAudioFilePath.ResumeLayout(false);
            this.panelAudioFilePath.PerformLayout();
            this.tableLayoutPanelMainAudioFilePath.ResumeLayout(false);
            this.tableLayoutPanelMainAudioFilePath.PerformLayout();
            this.tableLayoutPanelVideoProxy.ResumeLayout(false);
            this.tableLayoutPanelVideoProxy.PerformLayout();
            this.tableLayoutPanelAudioFilePath.ResumeLayout(false);
            this.tableLayoutPanelAudioFilePath.PerformLayout();
            this.panelButtom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelButtom;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNoAudioFile;
        private System.Windows.Forms.Panel panelProjectDuration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMainProjectDuration;
        private System.Windows.Forms.Label labelProjectDuration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAudioFile;
        private System.Windows.Forms.Panel panelAudioFilePath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMainAudioFilePath;
        private System.Windows.Forms.Label labelAudioFilePath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAudioFilePath;
        private System.Windows.Forms.TextBox textBoxAudioFilePath;
        private System.Windows.Forms.Button buttonOpenAudioFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProjectDuration;
        private System.Windows.Forms.Button buttonUpHours;
        private System.Windows.Forms.Button buttonUpMinutes;
        private System.Windows.Forms.Button buttonUpSeconds;
        private System.Windows.Forms.Button buttonUpMilliseconds;
        private System.Windows.Forms.TextBox textBoxHours;
        private System.Windows.Forms.TextBox textBoxMinutes;
        private System.Windows.Forms.TextBox textBoxSeconds;
        private System.Windows.Forms.TextBox textBoxMilliseconds;
        private System.Windows.Forms.Button buttonDownHours;
        private System.Windows.Forms.Button buttonDownMinutes;
        private System.Windows.Forms.Button buttonDownSeconds;
        private System.Windows.Forms.Button buttonDownMilliseconds;
        private System.Windows.Forms.Label labelHMSMS;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.TextBox textBoxSteps;
        private System.Windows.Forms.Button buttonUpSteps;
        private System.Windows.Forms.Button buttonDownSteps;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.RadioButton radioButtonNoUseAudioFile;
        public System.Windows.Forms.RadioButton radioButtonUseAudioFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVideoProxy;
        private System.Windows.Forms.Label label_VideoProxy;
        private System.Windows.Forms.ComboBox comboBox_VideoProxy;
    }
}
