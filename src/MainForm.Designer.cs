using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class MainForm : Form
	{
		private void realTimeDMXOutputToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Set_Realtime_DMX_Output_Mode();
		}

		private void pasteCursorPosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.MyProject == null || this.LastSelectedDevice == null || !this.TrackIsSelected())
			{
				return;
			}
			int num = this.ReturnStepPositionOfThePlayback();
			if (num <= 0)
			{
				return;
			}
			EventsTrack eventsTrack = this.ReturnEventTrackLinkedToADevice(this.LastSelectedDevice);
			this.Do_One_Step_Selection_On_EventsTrack(eventsTrack, num);
			this.PasteEventsData3(num, this.LastSelectedDevice);
			this.AddStepHisto(TextStrings.StringUndoRedo07);
		}

		private void Set_Realtime_DMX_Output_Mode()
		{
			if (this.artNetEnabledToolStripMenuItem.Checked && this.artNetEnabledToolStripMenuItem.Enabled)
			{
				if (this.Check_ArtNet_Settings_Validity(true))
				{
					this.realTimeDMXOutputToolStripMenuItem.Checked = !this.realTimeDMXOutputToolStripMenuItem.Checked;
					this.toolStripButtonRealTime.Checked = !this.toolStripButtonRealTime.Checked;
					return;
				}
				if (this.SetDMXOutput())
				{
					this.realTimeDMXOutputToolStripMenuItem.Checked = !this.realTimeDMXOutputToolStripMenuItem.Checked;
					this.toolStripButtonRealTime.Checked = !this.toolStripButtonRealTime.Checked;
				}
			}
			else if (this.SetDMXOutput())
			{
				this.realTimeDMXOutputToolStripMenuItem.Checked = !this.realTimeDMXOutputToolStripMenuItem.Checked;
				this.toolStripButtonRealTime.Checked = !this.toolStripButtonRealTime.Checked;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
