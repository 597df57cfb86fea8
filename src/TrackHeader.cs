using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Left-hand header of one DMX track: number, editable name and minimize button. MainForm wires
    /// its events and sets its colours, name and height from LinkDMXDevice.
    /// </summary>
    public partial class TrackHeader : UserControl
    {
        public ClassDevice LinkDMXDevice;

        public TrackHeader()
        {
            InitializeComponent();
        }
    }
}
