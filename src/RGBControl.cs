using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Colour and progression of one RGB device of a track, in the event properties panel, with the
    /// device's eight preset colours: a click on a preset applies it, a right-click stores the
    /// current colour in it.
    /// </summary>
    public partial class RGBControl : UserControl
    {
        // 1-based position of the RGB device in the track's SimpleDevicesList.
        public int IndexOfDevice;
        public GeneralControl LinkGeneralControl;
        // Holds the presets shown here.
        public ClassDeviceRGB LinkDeviceRGB;

        public RGBControl()
        {
            InitializeComponent();
            SetProgessType(button3, TypesOfEventProgress.EP_NONE);
            SetLanguageToUI();
        }

        public void SetLanguageToUI()
        {
            toolTip1.SetToolTip(button3, TextStrings.StringDeviceCtrl01);
            foreach (Control c in PresetsTableLayoutPanel.Controls)
            {
                toolTip1.SetToolTip(c, TextStrings.StringDeviceCtrl02);
            }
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

        public void SetPresetColor1(Color aColor) { PresetPanel1.BackColor = aColor; }
        public void SetPresetColor2(Color aColor) { PresetPanel2.BackColor = aColor; }
        public void SetPresetColor3(Color aColor) { PresetPanel3.BackColor = aColor; }
        public void SetPresetColor4(Color aColor) { PresetPanel4.BackColor = aColor; }
        public void SetPresetColor5(Color aColor) { PresetPanel5.BackColor = aColor; }
        public void SetPresetColor6(Color aColor) { PresetPanel6.BackColor = aColor; }
        public void SetPresetColor7(Color aColor) { PresetPanel7.BackColor = aColor; }
        public void SetPresetColor8(Color aColor) { PresetPanel8.BackColor = aColor; }

        /// <summary>
        /// Shows the presets of LinkDeviceRGB again, e.g. after an undo replaced it.
        /// </summary>
        public void RefreshColorPresets()
        {
            LinkGeneralControl.SetRGBPresets(this, LinkDeviceRGB);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            SetProgessType(button3, ((TypesOfEventProgress)button3.Tag == TypesOfEventProgress.EP_LINEAR) ? TypesOfEventProgress.EP_NONE : TypesOfEventProgress.EP_LINEAR);
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true, TypesOfEventChanges.PROGRESS);
        }

        private void colorChooser1_ColorChanged(object sender, EventArgs e)
        {
            // Written into the selected events while the wheel is dragged; the undo step is taken
            // when the mouse button is released.
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, false, TypesOfEventChanges.VALUE);
        }

        private void colorChooser1_MouseUp(object sender, MouseEventArgs e)
        {
            LinkGeneralControl.ActualizePropertiesToDrawnSimpleDevice(IndexOfDevice, true);
        }

        private void PresetPanel_MouseClick(object sender, MouseEventArgs e)
        {
            Panel lPreset = (Panel)sender;
            if (e.Button == MouseButtons.Right)
            {
                lPreset.BackColor = colorChooser1.Color;
                LinkDeviceRGB.ColorPreset1 = PresetPanel1.BackColor;
                LinkDeviceRGB.ColorPreset2 = PresetPanel2.BackColor;
                LinkDeviceRGB.ColorPreset3 = PresetPanel3.BackColor;
                LinkDeviceRGB.ColorPreset4 = PresetPanel4.BackColor;
                LinkDeviceRGB.ColorPreset5 = PresetPanel5.BackColor;
                LinkDeviceRGB.ColorPreset6 = PresetPanel6.BackColor;
                LinkDeviceRGB.ColorPreset7 = PresetPanel7.BackColor;
                LinkDeviceRGB.ColorPreset8 = PresetPanel8.BackColor;
                LinkGeneralControl.PresetColorsChanged(LinkDeviceRGB);
            }
            else
            {
                colorChooser1.Color = lPreset.BackColor;
                colorChooser1.Refresh();
                LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true, TypesOfEventChanges.VALUE);
            }
        }
    }
}
