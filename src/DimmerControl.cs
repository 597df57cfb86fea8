using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Level (0-255) and progression of one dimmer of a track, in the event properties panel.
    /// </summary>
    public partial class DimmerControl : UserControl
    {
        // 1-based position of the dimmer in the track's SimpleDevicesList.
        public int IndexOfDevice;
        public GeneralControl LinkGeneralControl;

        public DimmerControl()
        {
            InitializeComponent();
            SetProgessType(button3, TypesOfEventProgress.EP_NONE);
            toolTip1.SetToolTip(button3, TextStrings.StringDeviceCtrl01);
        }

        /// <summary>
        /// Keeps the progression in the button's Tag, where GeneralControl reads it, and shows it
        /// as a ramp or a step.
        /// </summary>
        public void SetProgessType(Button aButton, TypesOfEventProgress aProgress)
        {
            aButton.Tag = aProgress;
            aButton.Text = (aProgress == TypesOfEventProgress.EP_LINEAR) ? "/" : "_|\u00AF";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SetProgessType(button3, ((TypesOfEventProgress)button3.Tag == TypesOfEventProgress.EP_LINEAR) ? TypesOfEventProgress.EP_NONE : TypesOfEventProgress.EP_LINEAR);
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true, TypesOfEventChanges.PROGRESS);
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            ValueLabel.Text = trackBar1.Value.ToString();
            // Written into the selected events while the slider moves; the undo step is taken when
            // the mouse button or the key is released.
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, false, TypesOfEventChanges.VALUE);
        }

        private void trackBar1_ChangeDone(object sender, EventArgs e)
        {
            LinkGeneralControl.ActualizePropertiesToDrawnSimpleDevice(IndexOfDevice, true);
        }
    }
}
