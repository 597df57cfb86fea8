/*
 * Dialog that lets the user pick a duration from 1 ms to two hours, kept in HowManyValue and read
 * back through that field or GetHowManyTotalMilliseconds. The constructor turns a count of 50 ms
 * steps into that TimeSpan, then ShowLenghtDuration writes it into the hour, minute, second,
 * millisecond and step boxes. Arrow buttons change the value through IncDecDuration and typed text
 * through ModifyDuration, and both clamp it to MinDuration..MaxDuration. Because writing a box
 * fires its TextChanged handler, every redisplay also feeds the shown values back into
 * HowManyValue.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Select a silence for insert in a scenes
    internal partial class SelectInsertSilenceBox : Form
    {
        // Duration of one step in milliseconds
        private const int StepDuration = 50;

        // Limite max value in milliseconds (2 hours)
        private const int MaxDuration = 2 * 3600 * 1000;

        // Limite min value
        private const int MinDuration = 1;

        // One hour as milliseconds
        private const int OneHour = 1000 * 3600;

        // One minute as milliseconds
        private const int OneMinute = 1000 * 60;
        
        // One second as milliseconds
        private const int OneSecond = 1000;

        // Afin de retourner le résultat
        public TimeSpan HowManyValue;

        // Constructeur 
        public SelectInsertSilenceBox(int aDuration)
        {
            // InitializeComponent must run first because SetLanguageToUI and
            // AffectStateOfInterface write into the controls it creates.
            InitializeComponent();
            SetLanguageToUI();

            if (aDuration <= MaxDuration / StepDuration && aDuration >= 1)
            {
                // aDuration counts 50 ms steps and must be 1 to MaxDuration / StepDuration. For example, 1234
                // steps is 61700 ms, which splits into 0 h, 1 min, 1 s and 700 ms; the top value,
                // 144000 steps, is 7,200,000 ms.
                int WorkValue = aDuration * StepDuration;

                // Whole hours, minutes and seconds are taken off in turn, and each is subtracted
                // so that what is left in WorkValue ends up as the milliseconds.
                int WorkHour = WorkValue / OneHour;
                WorkValue = WorkValue - (WorkHour * OneHour);

                int WorkMinutes = WorkValue / OneMinute;
                WorkValue = WorkValue - (WorkMinutes * OneMinute);

                int WorkSeconds = WorkValue / OneSecond;
                WorkValue = WorkValue - (WorkSeconds * OneSecond);

                HowManyValue = new TimeSpan(0, WorkHour, WorkMinutes, WorkSeconds, WorkValue);
            }
            else
            {
                // Zero, negative or too-large step counts give 1 ms, the MinDuration floor,
                // instead of an error.
                HowManyValue = new TimeSpan(0, 0, 0, 0, 1);
            }
            AffectStateOfInterface();
        }

        public void SetLanguageToUI()
        {
            // Overwrites the fixed captions set in InitializeComponent with entries from
            // TextStrings.
            this.Text = TextStrings.StringSelectSilenceWindows01;
            labelZone1.Text = TextStrings.StringSelectSilenceWindows02;


            labelDurationHMSMS.Text = TextStrings.StringSelectAudioWindow06;
            labelDurationStep.Text = TextStrings.StringSelectAudioWindow07;

            OkButton.Text = TextStrings.StringPropertiesWindow08;
            ButtonCancel.Text = TextStrings.StringPropertiesWindow09;
            this.Refresh();
        }

        // Afficher la durée

        private void ShowLenghtDuration()
        {
            // Each assignment fires that box's TextChanged handler when the text differs, which
            // rebuilds HowManyValue from the same parts, so the value does not change until the
            // step box is written.
            textBoxDurationHours.Text = string.Format("{0:D1}", HowManyValue.Hours);
            textBoxDurationMinutes.Text = string.Format("{0:D2}", HowManyValue.Minutes);
            textBoxDurationSeconds.Text = string.Format("{0:D2}", HowManyValue.Seconds);
            textBoxDurationMilliseconds.Text = string.Format("{0:D3}", HowManyValue.Milliseconds);
            // Steps are truncated, so 61,725 ms shows 1234. Setting this box fires
            // textBoxStep_TextChangedA, which resets HowManyValue to steps × 50 ms, here 61,700
            // ms. A value of 1 ms shows 0 steps, which ModifyDuration raises back to 1 ms.
            textBoxDurationStep.Text = ((int)(HowManyValue.TotalMilliseconds / StepDuration)).ToString();
        }
        // Function IncDecDuration
        private void IncDecDuration(int aValue, ref TimeSpan aTimeSpan)
        {
            // Out-of-range results are clamped rather than ignored. At 1 ms a -50 step gives -49,
            // so the value stays 1 ms. At 1 h 30 min, adding an hour gives 9,000,000 ms, so the
            // value becomes exactly two hours.
            if ((aTimeSpan.TotalMilliseconds + aValue) >= MinDuration && (aTimeSpan.TotalMilliseconds + aValue) <= MaxDuration)
            {
                aTimeSpan = aTimeSpan.Add(new TimeSpan(0, 0, 0, 0, aValue));
            }
            else
            {
                if (aTimeSpan.TotalMilliseconds + aValue < MinDuration)
                    aTimeSpan = new TimeSpan(0, 0, 0, 0, MinDuration);

                if (aTimeSpan.TotalMilliseconds + aValue > MaxDuration)
                    aTimeSpan = new TimeSpan(0, 0, 0, 0, MaxDuration);
            }

        }
        // Function Increment Hours
        private void buttonUpHours_ClickA(object sender, EventArgs e)
        {
            IncDecDuration(OneHour, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Decrement Hours
        private void buttonDownHours_ClickA(object sender, EventArgs e)
        {
            IncDecDuration(-OneHour, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Increment Minutes
        private void buttonUpMinutes_ClickA(object sender, EventArgs e)
        {
            IncDecDuration(OneMinute, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Decrement Minutes
        private void buttonDownMinutes_ClickA(object sender, EventArgs e)
        {
            IncDecDuration(-OneMinute, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Increment Seconds
        private void buttonUpSeconds_ClickA(object sender, EventArgs e)
        {
            IncDecDuration(OneSecond, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Decrement  Seconds
        private void buttonDownSeconds_ClickA(object sender, EventArgs e)
        {
            IncDecDuration(-OneSecond, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Increment MilliSeconds
        private void buttonUpMilliseconds_ClickA(object sender, EventArgs e)
        {
            // The up arrow over the step box is wired to this handler too, so both buttons add one
            // 50 ms step.
            IncDecDuration(StepDuration, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Decrement MilliSeconds
        private void buttonDownMilliseconds_ClickA(object sender, EventArgs e)
        {
            // Shared with the down arrow under the step box, so both remove one 50 ms step.
            IncDecDuration(-StepDuration, ref HowManyValue);
            ShowLenghtDuration();
        }

        // Function Hours Textbox Change
        private void textBoxHours_TextChangedA(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text, such as a lone minus sign,
                // and the catch then rewrites the boxes from HowManyValue, which undoes the edit.
                // The box holds one digit, so 0 to 9 hours, and anything over two hours is clamped
                // by ModifyDuration.
                int NewHours = Convert.ToInt32(((TextBox)sender).Text);
                ModifyDuration(ref HowManyValue, new TimeSpan(0, NewHours, HowManyValue.Minutes, HowManyValue.Seconds, HowManyValue.Milliseconds));
            }
            catch
            {
                ShowLenghtDuration();
            }
        }

        // Function Minutes Texebox Change
        private void textBoxMinutes_TextChangedA(object sender, EventArgs e)
        {
            try
            {
                // Values past 59 are accepted because the TimeSpan constructor carries them over:
                // 75 minutes becomes 1 h 15 min, and the boxes show it that way once focus leaves.
                int NewMinutes = Convert.ToInt32(((TextBox)sender).Text);
                ModifyDuration(ref HowManyValue, new TimeSpan(0, HowManyValue.Hours, NewMinutes, HowManyValue.Seconds, HowManyValue.Milliseconds));
            }
            catch
            {
                ShowLenghtDuration();
            }
        }

        // Function Seconds Texebox Change
        private void textBoxSeconds_TextChangedA(object sender, EventArgs e)
        {
            try
            {
                int NewSeconds = Convert.ToInt32(((TextBox)sender).Text);
                ModifyDuration(ref HowManyValue, new TimeSpan(0, HowManyValue.Hours, HowManyValue.Minutes, NewSeconds, HowManyValue.Milliseconds));
            }
            catch
            {
                ShowLenghtDuration();
            }
        }

        // Function MilliSeconds Texebox Change
        private void textBoxMilliSeconds_TextChangedA(object sender, EventArgs e)
        {
            try
            {
                int NewMilliSeconds = Convert.ToInt32(((TextBox)sender).Text);
                ModifyDuration(ref HowManyValue, new TimeSpan(0, HowManyValue.Hours, HowManyValue.Minutes, HowManyValue.Seconds, NewMilliSeconds));
            }
            catch
            {
                ShowLenghtDuration();
            }
        }

        // Function Steps Texebox Change
        private void textBoxStep_TextChangedA(object sender, EventArgs e)
        {
            try
            {
                // Six digits allow up to 999,999 steps, whose 49,999,950 ms still fits in an int
                // and is then clamped to two hours.
                int NewStep = Convert.ToInt32(((TextBox)sender).Text);
                ModifyDuration(ref HowManyValue, new TimeSpan(0, 0, 0, 0, NewStep * StepDuration));
            }
            catch
            {
                ShowLenghtDuration();
            }
        }

        // Mettre la durée à la valeur demandée
        private void ModifyDuration(ref TimeSpan TragetDuration, TimeSpan NewDuration)
        {
            // Only the hour-to-millisecond parts are copied, so any days are dropped; within the
            // two-hour limit there are none. Anything below 1 ms, such as a step count of 0,
            // becomes 1 ms.
            if (NewDuration.TotalMilliseconds >= MinDuration && NewDuration.TotalMilliseconds <= MaxDuration)
            {
                TragetDuration = new TimeSpan(0, NewDuration.Hours, NewDuration.Minutes, NewDuration.Seconds, NewDuration.Milliseconds);
            }
            else
            {
                if (NewDuration.TotalMilliseconds < MinDuration)
                    TragetDuration = new TimeSpan(0, 0, 0, 0, MinDuration);

                if (NewDuration.TotalMilliseconds > MaxDuration)
                    TragetDuration = new TimeSpan(0, 0, 0, 0, MaxDuration);

            }
        }

        private void textBox_LeaveDuration(object sender, EventArgs e)
        {
            // When focus leaves, every box is rewritten in normalized form, so typed minutes of 75
            // are shown as 1 hour and 15 minutes.
            ShowLenghtDuration();
        }

        // Mettre à jour l'affichage
        private void AffectStateOfInterface()
        {
            ShowLenghtDuration();
        }

        // Highlight the text content
        private void Focused_On_TextBox(object sender, EventArgs e)
        {
            // Selecting the whole text on Enter lets a typed value replace the old one; appended
            // digits would otherwise be cut off by MaxLength.
            if (sender is TextBox)
            {
                ((TextBox)sender).SelectAll();
            }
        }

        // Get the value as HowLong
        public double GetHowManyTotalMilliseconds
        {
            get
            {
                // This is the TotalMilliseconds of HowManyValue, which the clamping keeps between
                // 1 and 7,200,000.
                return (double)HowManyValue.TotalMilliseconds;
            }
        }
    }
}
