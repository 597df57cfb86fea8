using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm
    {
        /// <summary>
        /// Panel whose wheel scrolls as usual, except with Ctrl held: then it raises
        /// CtrlMouseWheelChanged (the timeline zoom) and does not scroll.
        /// </summary>
        public class CtrlMouseWheelPanel : Panel
        {
            public event MouseEventHandler CtrlMouseWheelChanged;

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    CtrlMouseWheelChanged?.Invoke(this, e);
                }
                else
                {
                    base.OnMouseWheel(e);
                }
            }
        }

        /// <summary>
        /// Panel for the single-row tracks: the plain wheel is ignored, and with Ctrl held it raises
        /// CtrlMouseWheelChanged.
        /// </summary>
        public class LessMouseWheelPanel : Panel
        {
            public event MouseEventHandler CtrlMouseWheelChanged;

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    CtrlMouseWheelChanged?.Invoke(this, e);
                }
            }
        }
    }
}
