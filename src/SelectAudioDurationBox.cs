/*
 * A modal dialog in which the user either picks an audio or video file, with a choice of
 * reduced-resolution copy, or enters the project duration by hand. The duration is held in
 * fDuration in milliseconds. The arrow buttons and text boxes change it through IncDecDuration or
 * ModifyDuration, which keep it between MinDuration and MaxDuration. ShowDuration snaps it to
 * whole steps and writes it back to the boxes, which fires their TextChanged handlers again. A
 * chosen file is probed through VLCTools for its video height, which decides which proxy heights
 * the combo box offers. The caller reads Duration, AudioVideoFilePath and VideoProxy_Setting once
 * the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class SelectAudioDurationBox : Form
    {
        private TimeSpan fDuration;
        private string fAudioVideoFilePath;
        private TypeOfProxyValue fVideoProxy_Setting = TypeOfProxyValue.Unkown;

        /// <summary>
        /// Milliseconds per hour, minute and second; the arrow buttons add or subtract these.
        /// </summary>
        private const int OneHour = 3600000;
        private const int OneMinute = 60000;
        private const int OneSecond = 1000;
        /// <summary>
        /// A zero duration passed to the constructor means none was given, so MinDuration is used
        /// instead.
        /// </summary>
        private const int No_Duration_Data = 0;
        /// <summary>
        /// The limits and step are in milliseconds, since every use feeds them to the millisecond
        /// argument of TimeSpan.
        /// </summary>
        private int MaxDuration;
        private int MinDuration;
        private int StepDuration;

        /// <summary>
        /// Probes a chosen file for its codec and video height; it must exist before
        /// SetAudioFilePathToUI runs.
        /// </summary>
        private VLCTools TmpMediaInfos;

        /// <summary>
        /// The entries bound to comboBox_VideoProxy, rebuilt each time a file's height is known.
        /// </summary>
        private List<NamedVideoProxySetting> ListOfProxySettings;

        /// <summary>
        /// The order of steps matters: StepDuration must be set before SetLanguageToUI because the
        /// step tooltips include it, and TmpMediaInfos must exist before SetAudioFilePathToUI
        /// probes the file.
        /// </summary>
        public SelectAudioDurationBox(OpenMode aOpenMode, TimeSpan aDuration, string aAudioVideoFilePath, int aStepDuration, int aMaxDuration, int aMinDuration, DirectoryInfo aVlcLibsDirectory, TypeOfProxyValue aVideoProxySetting)
        {
            InitializeComponent();

            StepDuration = aStepDuration;
            MaxDuration = aMaxDuration;
            MinDuration = aMinDuration;

            // Init and memorise the current proxy setting
            fVideoProxy_Setting = aVideoProxySetting;

            SetLanguageToUI();

            TmpMediaInfos = new VLCTools(aVlcLibsDirectory.FullName);

            if (aDuration.TotalMilliseconds == No_Duration_Data)
            {
                // With no duration supplied the dialog starts at the minimum, e.g. MinDuration
                // 1000 shows 0:00:01,000.
                fDuration = new TimeSpan(0, 0, 0, 0, MinDuration);
            }
            else
            {
                fDuration = new TimeSpan(aDuration.Ticks);
            }

            fAudioVideoFilePath = aAudioVideoFilePath;

            ShowDuration();
            // Returns 0 when the file is missing or has no video, which leaves only the
            // always-allowed proxy entries.
            uint lCurrentVideoHeight = SetAudioFilePathToUI();

            // The stored setting is passed in because rebinding the combo box fires its
            // SelectedIndexChanged handler, which overwrites fVideoProxy_Setting.
            SetListOfVideoProxySettings(fVideoProxy_Setting, lCurrentVideoHeight);

            // The two radio buttons sit in different panels, so WinForms does not uncheck one when
            // the other is checked; both are set here explicitly.
            if (aOpenMode == OpenMode.OP_AUDIOFILE)
            {
                this.radioButtonUseAudioFile.Checked = true;
                this.radioButtonNoUseAudioFile.Checked = false;
            }
            else
            {
                this.radioButtonUseAudioFile.Checked = false;
                this.radioButtonNoUseAudioFile.Checked = true;
            }

            AffectStateOfInterface();
        }

        /// <summary>
        /// Adds aValue milliseconds if the result stays in range, otherwise pins to the nearer
        /// limit. Example: MinDuration 1000, fDuration 1500, aValue -1000 gives 500, below the
        /// minimum, so fDuration becomes 1000. In the else branch only one test can succeed, so the
        /// second test never undoes the first.
        /// </summary>
        private void IncDecDuration(int aValue)
        {
            if ((fDuration.TotalMilliseconds + aValue >= MinDuration) &&
                (fDuration.TotalMilliseconds + aValue <= MaxDuration))
            {
                fDuration = fDuration.Add(new TimeSpan(0, 0, 0, 0, aValue));
            }
            else
            {
                if (fDuration.TotalMilliseconds + aValue < MinDuration)
                {
                    fDuration = new TimeSpan(0, 0, 0, 0, MinDuration);
                }

                if (fDuration.TotalMilliseconds + aValue > MaxDuration)
                {
                    fDuration = new TimeSpan(0, 0, 0, 0, MaxDuration);
                }
            }

            // Rewrites every box and rounds down to whole steps, so a pinned value may end
            // slightly below MaxDuration.
            ShowDuration();
        }

        private void buttonUPHours_Click(object sender, EventArgs e)
        {
            IncDecDuration(OneHour);
        }

        private void buttonDownHours_Click(object sender, EventArgs e)
        {
            IncDecDuration(-OneHour);
        }

        private void buttonUPMinutes_Click(object sender, EventArgs e)
        {
            IncDecDuration(OneMinute);
        }

        private void buttonDownMinutes_Click(object sender, EventArgs e)
        {
            IncDecDuration(-OneMinute);
        }

        private void buttonUpSeconds_Click(object sender, EventArgs e)
        {
            IncDecDuration(OneSecond);
        }

        private void buttonDownSeconds_Click(object sender, EventArgs e)
        {
            IncDecDuration(-OneSecond);
        }

        /// <summary>
        /// This handler serves both the milliseconds up arrow and the steps up arrow, so both move
        /// by StepDuration and not by one millisecond.
        /// </summary>
        private void buttonUPMilliseconds_Click(object sender, EventArgs e)
        {
            IncDecDuration(StepDuration);
        }

        /// <summary>
        /// Also bound to the steps down arrow; both subtract StepDuration.
        /// </summary>
        private void buttonDownMilliseconds_Click(object sender, EventArgs e)
        {
            IncDecDuration(-StepDuration);
        }

        /// <summary>
        /// Checking one button unchecks the other, which fires that button's handler, so
        /// AffectStateOfInterface runs twice per switch.
        /// </summary>
        private void radioButtonUseAudioFile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonUseAudioFile.Checked)
            {
                this.radioButtonNoUseAudioFile.Checked = false;
            }

            AffectStateOfInterface();
        }

        private void radioButtonNoUseAudioFile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonNoUseAudioFile.Checked)
            {
                this.radioButtonUseAudioFile.Checked = false;
            }

            AffectStateOfInterface();
        }

        /// <summary>
        /// Unlike IncDecDuration, this does not refresh the boxes, so the text being typed stays as
        /// typed until the box loses focus.
        /// </summary>
        private void ModifyDuration(TimeSpan aDuration)
        {
            // The range test uses the total including days, but the stored value keeps only hours
            // through milliseconds.
            if ((aDuration.TotalMilliseconds >= MinDuration) &&
                (aDuration.TotalMilliseconds <= MaxDuration))
            {
                // Strip the days
                fDuration = new TimeSpan(0, aDuration.Hours, aDuration.Minutes, aDuration.Seconds, aDuration.Milliseconds);
            }
            else
            {
                if (aDuration.TotalMilliseconds < MinDuration)
                {
                    fDuration = new TimeSpan(0, 0, 0, 0, MinDuration);
                }

                if (aDuration.TotalMilliseconds > MaxDuration)
                {
                    fDuration = new TimeSpan(0, 0, 0, 0, MaxDuration);
                }
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws on empty or non-numeric text. The catch rewrites the boxes from
        /// fDuration, so clearing a box puts the old value back at once.
        /// </summary>
        private void textBoxHours_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int lNewHours = Convert.ToInt32(((TextBox)sender).Text);

                // TimeSpan normalises overflowing parts, so typing a larger hour count is carried
                // into days, which ModifyDuration then strips.
                ModifyDuration(new TimeSpan(0, lNewHours, fDuration.Minutes, fDuration.Seconds, fDuration.Milliseconds));
            }
            catch
            {
                // Bad value,  Reload
                ShowDuration();
            }
        }

        private void textBoxMinutes_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typing 75 minutes with 0 hours builds 1:15:00, since TimeSpan carries the excess
                // into hours.
                int lNewMinutes = Convert.ToInt32(((TextBox)sender).Text);

                ModifyDuration(new TimeSpan(0, fDuration.Hours, lNewMinutes, fDuration.Seconds, fDuration.Milliseconds));
            }
            catch
            {
                // Bad value,  Reload
                ShowDuration();
            }
        }

        private void textBoxSeconds_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int lNewSeconds = Convert.ToInt32(((TextBox)sender).Text);

                ModifyDuration(new TimeSpan(0, fDuration.Hours, fDuration.Minutes, lNewSeconds, fDuration.Milliseconds));
            }
            catch
            {
                // Bad value,  Reload
                ShowDuration();
            }
        }

        private void textBoxMilliseconds_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int lNewMilliseconds = Convert.ToInt32(((TextBox)sender).Text);

                ModifyDuration(new TimeSpan(0, fDuration.Hours, fDuration.Minutes, fDuration.Seconds, lNewMilliseconds));
            }
            catch
            {
                // Bad value,  Reload
                ShowDuration();
            }
        }

        /// <summary>
        /// The steps box holds a count of steps, not milliseconds: typing 25 with StepDuration 40
        /// sets 1000 ms.
        /// </summary>
        private void textBoxStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int lNewMilliseconds = Convert.ToInt32(((TextBox)sender).Text);

                ModifyDuration(new TimeSpan(0, 0, 0, 0, lNewMilliseconds * StepDuration));
            }
            catch
            {
                // Bad value,  Reload
                ShowDuration();
            }
        }

        /// <summary>
        /// Bound to the Leave event of all five boxes, so whatever was typed is replaced by the
        /// normalised, clamped and step-rounded value.
        /// </summary>
        private void textBoxHours_Leave(object sender, EventArgs e)
        {
            // To prevent a bad edited value
            ShowDuration();
        }

        /// <summary>
        /// Bound to the Enter event of all five boxes; selecting all lets typing replace the value
        /// in place.
        /// </summary>
        private void Focused_On_TextBox(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox lTextBox = (TextBox)sender;
                lTextBox.SelectAll();
            }
        }

        /// <summary>
        /// The setter only stores the value; the boxes change only when ShowDuration next runs.
        /// </summary>
        public TimeSpan Duration
        {
            get { return fDuration; }
            set { fDuration = value; }
        }

        public string AudioVideoFilePath
        {
            get { return fAudioVideoFilePath; }

            set { fAudioVideoFilePath = value; }
        }

        public TypeOfProxyValue VideoProxy_Setting
        {
            get { return fVideoProxy_Setting; }
            set { fVideoProxy_Setting = value; }
        }

        /// <summary>
        /// The step tooltips embed StepDuration, so this must run after that field is set.
        /// </summary>
        public void SetLanguageToUI()
        {
            this.Text = TextStrings.StringSelectAudioWindow01;
            this.radioButtonUseAudioFile.Text = TextStrings.StringSelectAudioWindow02;
            this.label_VideoProxy.Text = TextStrings.StringSelectAudioWindow09;
            this.radioButtonNoUseAudioFile.Text = TextStrings.StringSelectAudioWindow03;
            this.labelAudioFilePath.Text = TextStrings.StringSelectAudioWindow04;
            this.labelProjectDuration.Text = TextStrings.StringSelectAudioWindow05;
            this.labelHMSMS.Text = TextStrings.StringSelectAudioWindow06;
            this.labelStep.Text = TextStrings.StringSelectAudioWindow07;
            this.OkButton.Text = TextStrings.StringPropertiesWindow08;
            this.ButtonCancel.Text = TextStrings.StringPropertiesWindow09;

            this.toolTip1.SetToolTip(this.buttonOpenAudioFile, TextStrings.StringSelectAudioWindow08);

            this.toolTip1.SetToolTip(this.label_VideoProxy, TextStrings.StringSelectAudioWindow10);

            this.toolTip1.SetToolTip(this.radioButtonUseAudioFile, TextStrings.StringSelectAudioWindow14);
            this.toolTip1.SetToolTip(this.radioButtonNoUseAudioFile, TextStrings.StringSelectAudioWindow15);

            this.toolTip1.SetToolTip(this.buttonUpHours, TextStrings.StringSelectAudioWindow16);
            this.toolTip1.SetToolTip(this.textBoxHours, TextStrings.StringSelectAudioWindow16);
            this.toolTip1.SetToolTip(this.buttonDownHours, TextStrings.StringSelectAudioWindow16);

            this.toolTip1.SetToolTip(this.buttonUpMinutes, TextStrings.StringSelectAudioWindow17);
            this.toolTip1.SetToolTip(this.textBoxMinutes, TextStrings.StringSelectAudioWindow17);
            this.toolTip1.SetToolTip(this.buttonDownMinutes, TextStrings.StringSelectAudioWindow17);

            this.toolTip1.SetToolTip(this.buttonUpSeconds, TextStrings.StringSelectAudioWindow18);
            this.toolTip1.SetToolTip(this.textBoxSeconds, TextStrings.StringSelectAudioWindow18);
            this.toolTip1.SetToolTip(this.buttonDownSeconds, TextStrings.StringSelectAudioWindow18);

            this.toolTip1.SetToolTip(this.buttonUpMilliseconds, TextStrings.StringSelectAudioWindow19);
            this.toolTip1.SetToolTip(this.textBoxMilliseconds, TextStrings.StringSelectAudioWindow19);
            this.toolTip1.SetToolTip(this.buttonDownMilliseconds, TextStrings.StringSelectAudioWindow19);

            this.toolTip1.SetToolTip(this.buttonUpSteps, TextStrings.StringSelectAudioWindow20 + StepDuration.ToString() + TextStrings.StringSelectAudioWindow21);
            this.toolTip1.SetToolTip(this.textBoxSteps, TextStrings.StringSelectAudioWindow20 + StepDuration.ToString() + TextStrings.StringSelectAudioWindow21);
            this.toolTip1.SetToolTip(this.buttonDownSteps, TextStrings.StringSelectAudioWindow20 + StepDuration.ToString() + TextStrings.StringSelectAudioWindow21);

            Refresh();
        }

        /// <summary>
        /// The dialog opens on the current path; on OK the new file is probed and the proxy list
        /// rebuilt, keeping the setting last chosen in the combo box when the new file still allows
        /// it.
        /// </summary>
        private void buttonOpenAudioFile_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.FileName = fAudioVideoFilePath;
            this.openFileDialog1.Filter = TextStrings.StringFilterMediaFile;

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fAudioVideoFilePath = this.openFileDialog1.FileName;
                uint lCurrentVideoHeight = SetAudioFilePathToUI();

                SetListOfVideoProxySettings(fVideoProxy_Setting, lCurrentVideoHeight);
            }

            AffectStateOfInterface();
        }

        /// <summary>
        /// Shows the path and returns the file's video height, or 0 when the file does not exist or
        /// the probe reports an empty video codec, as for an audio-only file.
        /// </summary>
        public uint SetAudioFilePathToUI()
        {
            uint lVideoHeight = 0;
            this.textBoxAudioFilePath.Text = fAudioVideoFilePath;
            this.toolTip1.SetToolTip(this.textBoxAudioFilePath, fAudioVideoFilePath);

            // OK Display computed
            if (File.Exists(fAudioVideoFilePath))
            {
                // Now get information about the selected file
                TmpMediaInfos.Get_MediaInfo(fAudioVideoFilePath);

                if (TmpMediaInfos.GetVideoCodec != "")
                {
                    lVideoHeight = TmpMediaInfos.GetVideoHeight;
                }
            }
            
            return lVideoHeight;
        }

        /// <summary>
        /// Everything is disabled first, then only the panel of the checked mode is enabled. In
        /// file mode OK and the proxy choice need a non-empty path; in manual mode OK is always
        /// enabled.
        /// </summary>
        private void AffectStateOfInterface()
        {
            this.OkButton.Enabled = false;
            this.tableLayoutPanelVideoProxy.Enabled = false;
            this.panelAudioFilePath.Enabled = false;
            this.panelProjectDuration.Enabled = false;

            if (this.radioButtonUseAudioFile.Checked)
            {
                this.panelAudioFilePath.Enabled = true;

                // if a file is selected, enable the OK button
                if (fAudioVideoFilePath != "")
                {
                    this.OkButton.Enabled = true;

                    this.tableLayoutPanelVideoProxy.Enabled = true;
                }
            }

            if (this.radioButtonNoUseAudioFile.Checked)
            {
                this.panelProjectDuration.Enabled = true;
                this.OkButton.Enabled = true;

            }
        }

        private void ShowDuration()
        {
            // Only the Hours part is shown, so any days in fDuration are not displayed. The
            // duration is rounded down to whole steps first, as the step box counts them, so the
            // boxes show the value returned.
            fDuration = new TimeSpan(0, 0, 0, 0, (int)(fDuration.TotalMilliseconds / StepDuration) * StepDuration);
            // D1 pads to at least one digit, matching the hours box, which accepts one typed
            // digit.
            this.textBoxHours.Text = string.Format("{0:D1}", fDuration.Hours);
            this.textBoxMinutes.Text = string.Format("{0:D2}", fDuration.Minutes);
            this.textBoxSeconds.Text = string.Format("{0:D2}", fDuration.Seconds);
            this.textBoxMilliseconds.Text = string.Format("{0:D3}", fDuration.Milliseconds);
            // Writing this box fires textBoxStep_TextChanged, which sets fDuration to steps ×
            // StepDuration, the value already shown.
            this.textBoxSteps.Text = ((int)(fDuration.TotalMilliseconds / StepDuration)).ToString();
        }

        /// <summary>
        /// SelectedValue is the ShortName of the bound entry, as set by ValueMember, so it casts
        /// straight to TypeOfProxyValue.
        /// </summary>
        private void comboBox_VideoProxy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guard Check
            if (comboBox_VideoProxy.SelectedIndex != -1)
            {
                fVideoProxy_Setting = (TypeOfProxyValue)comboBox_VideoProxy.SelectedValue;
            }
        }

        private void SetListOfVideoProxySettings(TypeOfProxyValue aVideoProxySetting, uint aMaxValueAllowed)
        {
            if (ListOfProxySettings != null)
            {
                ListOfProxySettings.Clear();
            }

            // Entries are added from the largest height down, then Audio and None, so index 0 is
            // the largest allowed copy, or Audio when none is allowed.
            ListOfProxySettings = new List<NamedVideoProxySetting>();

            // First, list the allowed video formats using the following quality rule: proxy height= (lower_limit+upper_limit)/2 
            // lower_limit = height of norm
            // upper_limit = height of next norm
            // for example: norm = 1080p, lower limit = 720. upper_limit = 1080 ===> proxy_heigth = 900
            // if source file video height <= computed proxy height ===> video format proxy is not allowed
            AddAllowedVideoProxySetting((((uint)(TypeOfProxyValue.x720p)).ToString() + "p"), TypeOfProxyValue.x720p, 1080, aMaxValueAllowed);
            AddAllowedVideoProxySetting((((uint)(TypeOfProxyValue.x480p)).ToString() + "p"), TypeOfProxyValue.x480p, 720, aMaxValueAllowed);
            AddAllowedVideoProxySetting((((uint)(TypeOfProxyValue.x360p)).ToString() + "p"), TypeOfProxyValue.x360p, 480, aMaxValueAllowed);
            AddAllowedVideoProxySetting((((uint)(TypeOfProxyValue.x240p)).ToString() + "p"), TypeOfProxyValue.x240p, 360, aMaxValueAllowed);
            AddAllowedVideoProxySetting((((uint)(TypeOfProxyValue.x144p)).ToString() + "p"), TypeOfProxyValue.x144p, 240, aMaxValueAllowed);

            // Format that are alwyas allowed at last
            ListOfProxySettings.Add(new NamedVideoProxySetting(TextStrings.StringSelectAudioWindow23, TypeOfProxyValue.Audio) ); 
            ListOfProxySettings.Add(new NamedVideoProxySetting(TextStrings.StringSelectAudioWindow22, TypeOfProxyValue.None) ); 

            // Final display

            this.comboBox_VideoProxy.DisplayMember = "LongName";
            this.comboBox_VideoProxy.ValueMember = "ShortName";
            // Binding the list and then setting index 0 both fire SelectedIndexChanged, which sets
            // fVideoProxy_Setting to the first entry. That is why the earlier setting arrives as a
            // parameter.
            this.comboBox_VideoProxy.DataSource = ListOfProxySettings;

            this.comboBox_VideoProxy.SelectedIndex = 0;

            // Set the comboxbox to the current project value if any
            if (aVideoProxySetting != TypeOfProxyValue.Unkown)
            {
                // If the earlier setting is not in the new list, for example a height the new file
                // is too small for, the selection stays at index 0 and the setting becomes that
                // entry.
                foreach (NamedVideoProxySetting lProxySetting in ListOfProxySettings)
                {
                    // Test of the current project value
                    if (aVideoProxySetting == lProxySetting.ShortName)
                    {
                        // Set the correspondig selected index
                        this.comboBox_VideoProxy.SelectedIndex = ListOfProxySettings.IndexOf(lProxySetting);
                    }
                }
            }
        }

        /// <summary>
        /// The numeric value of aVideoProxySetting is used as a height, as its label is built from
        /// it.
        /// </summary>
        private void AddAllowedVideoProxySetting(string aVideoProxyLabel, TypeOfProxyValue aVideoProxySetting, uint aMaxVideoProxyHeight, uint maxValueAllowed)
        {
            // With the comment's numbers, 720 and 1080 give 900. A source of height 1080 passes
            // (1080 > 900) but one of 720 does not, and a height of 0 passes no test.
            uint lVideoProxyHeightComputed = ((uint)aVideoProxySetting + aMaxVideoProxyHeight) / 2;

            // Allowable format if the source video is higher than the computed proxy height
            if((maxValueAllowed > (lVideoProxyHeightComputed)))
            {
                ListOfProxySettings.Add(new NamedVideoProxySetting(aVideoProxyLabel, aVideoProxySetting)); 
            }
        }
    }
}
