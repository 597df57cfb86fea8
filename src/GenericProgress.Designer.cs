namespace WindowsFormsApplication1
{
    public partial class GenericProgress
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
            this.progressBarMain = new System.Windows.Forms.ProgressBar();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBarMain
            // 
            this.progressBarMain.Location = new System.Drawing.Point(12, 12);
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.Size = new System.Drawing.Size(376, 20);
            this.progressBarMain.TabIndex = 0;
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 50;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // GenericProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 44);
            this.ControlBox = false;
            this.Controls.Add(this.progressBarMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenericProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Creating the project duration...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GenericProgress_FormClosing);
            this.Shown += new System.EventHandler(this.GenericProgress_Shown);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar progressBarMain;
        private System.Windows.Forms.Timer timerProgress;
    }
}
