using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The eight outputs of one relay device, in the event properties panel: a click on an output
    /// switches it on or off.
    /// </summary>
    public partial class RelayControl : UserControl
    {
        // 1-based position of the relay in the track's SimpleDevicesList.
        public int IndexOfDevice;
        public GeneralControl LinkGeneralControl;
        // RelayStates[k] is output k+1, shown by label k+1.
        public bool[] RelayStates = new bool[8];

        public RelayControl()
        {
            InitializeComponent();
        }

        public void SetSelected(Label aLabel, bool aState)
        {
            aLabel.BackColor = aState ? Color.LimeGreen : SystemColors.Window;
        }

        private void label_Click(object sender, EventArgs e)
        {
            // Label k+1 sits in row k.
            int k = OutputsTableLayoutPanel.GetRow((Label)sender);
            RelayStates[k] = !RelayStates[k];
            SetSelected((Label)sender, RelayStates[k]);
            LinkGeneralControl.ActualizePropertiesToSelectedEvents(IndexOfDevice, true, TypesOfEventChanges.VALUE);
        }
    }
}
