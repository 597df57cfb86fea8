using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Writes a silent WAV of the given duration with AudioWavFileGenerator, showing its progress,
    /// and closes itself once the file is complete and closed.
    /// </summary>
    public partial class GenericProgress : Form
    {
        private AudioWavFileGenerator fWavFileGenerator;
        private string fWavPath;
        private bool fIsDone = false;

        public GenericProgress(string aWavPath, TimeSpan aDuration)
        {
            InitializeComponent();
            this.Text = TextStrings.StringGenericProgressWindow01;

            fWavPath = aWavPath;
            fWavFileGenerator = new AudioWavFileGenerator(aWavPath, aDuration);
            progressBarMain.Maximum = Math.Max(fWavFileGenerator.GetTotalStep, 1);
        }

        private void GenericProgress_Shown(object sender, EventArgs e)
        {
            fWavFileGenerator.StartProcess();
            timerProgress.Enabled = true;
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            progressBarMain.Value = Math.Min(fWavFileGenerator.GetProgressStep, progressBarMain.Maximum);

            if (fWavFileGenerator.GetProgressStep >= fWavFileGenerator.GetTotalStep)
            {
                // The last block is counted before the writer closes the file, which it opened
                // unshared: the file is complete once it can be opened.
                try
                {
                    File.Open(fWavPath, FileMode.Open, FileAccess.Read, FileShare.Read).Close();
                    fIsDone = true;
                    timerProgress.Enabled = false;
                    this.DialogResult = DialogResult.OK;
                }
                catch (IOException)
                {
                }
            }
        }

        private void GenericProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerProgress.Enabled = false;
            if (!fIsDone)
            {
                fWavFileGenerator.StopProcess();
            }
        }
    }
}
