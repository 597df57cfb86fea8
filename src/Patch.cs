using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// DMX patch: adds, deletes and renames the DMX tracks of MainProject. MainForm hands in a deep
    /// copy before each ShowDialog and keeps the edits only on OK. The form is created once and
    /// reused, so the OK and Cancel buttons close it through DialogResult, which hides it.
    /// </summary>
    public partial class Patch : Form
    {
        // Highest DMX channel of a universe
        private const int MaxDMXChannel = 512;

        public ClassProject MainProject;
        public MainForm ParentMainForm;

        // The kinds offered in comboBoxKind, in the same order
        private List<ClassDMXDeviceDescriptor> DeviceKinds = new List<ClassDMXDeviceDescriptor>();

        public Patch()
        {
            InitializeComponent();
            SetLanguageToUI();
        }

        public void SetLanguageToUI()
        {
            this.Text = TextStrings.StringPatchWindow01;
            columnHeaderName.Text = TextStrings.StringPatchWindow02;
            columnHeaderChannels.Text = TextStrings.StringPatchWindow03;
            labelName.Text = TextStrings.StringPatchWindow04;
            labelKind.Text = TextStrings.StringPatchWindow05;
            labelChannel.Text = TextStrings.StringPatchWindow06;
            buttonAdd.Text = TextStrings.StringPatchWindow07;
            buttonDelete.Text = TextStrings.StringPatchWindow08;
            buttonRename.Text = TextStrings.StringPatchWindow09;
            buttonOK.Text = TextStrings.StringPropertiesWindow08;
            buttonCancel.Text = TextStrings.StringPropertiesWindow09;

            // Only the kinds the rest of the program handles: dimmers and RGBs.
            ClassDMXDeviceDescriptor lDimmer = new ClassDMXDeviceDescriptor(TextStrings.StringPatchWindow10);
            lDimmer.SimpleDevices.Add(new ClassDeviceDimmer());
            ClassDMXDeviceDescriptor lRGB = new ClassDMXDeviceDescriptor(TextStrings.StringPatchWindow11);
            lRGB.SimpleDevices.Add(new ClassDeviceRGB());
            // A device made of several of them: a dimmer then an RGB on the next channels.
            ClassDMXDeviceDescriptor lDimmerRGB = new ClassDMXDeviceDescriptor(TextStrings.StringPatchWindow14);
            lDimmerRGB.SimpleDevices.Add(new ClassDeviceDimmer());
            lDimmerRGB.SimpleDevices.Add(new ClassDeviceRGB());
            DeviceKinds = new List<ClassDMXDeviceDescriptor> { lDimmer, lRGB, lDimmerRGB };

            int lKindIndex = Math.Max(comboBoxKind.SelectedIndex, 0);
            comboBoxKind.Items.Clear();
            foreach (ClassDMXDeviceDescriptor lKind in DeviceKinds)
            {
                comboBoxKind.Items.Add(lKind.Name);
            }
            comboBoxKind.SelectedIndex = lKindIndex;
        }

        // One row per DMX track: its name and the channels of its simple devices.
        private void RefreshTrackList()
        {
            listViewTracks.BeginUpdate();
            listViewTracks.Items.Clear();
            foreach (ClassDevice lDevice in MainProject.DMXDevicesList)
            {
                List<string> lParts = new List<string>();
                foreach (object lObj in lDevice.SimpleDevicesList)
                {
                    if (lObj is ClassDeviceDimmer)
                    {
                        lParts.Add(TextStrings.StringPatchWindow10 + " " + ((ClassDeviceDimmer)lObj).Channel);
                    }
                    else if (lObj is ClassDeviceRGB)
                    {
                        ClassDeviceRGB lRGB = (ClassDeviceRGB)lObj;
                        lParts.Add(TextStrings.StringPatchWindow11 + " " + lRGB.R + "-" + lRGB.G + "-" + lRGB.B);
                    }
                }
                listViewTracks.Items.Add(new ListViewItem(new string[] { lDevice.DeviceName, string.Join("; ", lParts) }));
            }
            listViewTracks.EndUpdate();
        }

        // The index of the selected track in MainProject.DMXDevicesList, or -1.
        private int SelectedTrackIndex()
        {
            return (listViewTracks.SelectedIndices.Count > 0) ? listViewTracks.SelectedIndices[0] : -1;
        }

        private void Patch_VisibleChanged(object sender, EventArgs e)
        {
            // The same form is shown again for each new copy of the project.
            if (Visible && MainProject != null)
            {
                RefreshTrackList();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ClassDMXDeviceDescriptor lKind = DeviceKinds[comboBoxKind.SelectedIndex];
            int lFirst = (int)numericUpDownChannel.Value;
            int lLast = lFirst + lKind.ChannelsSize - 1;

            if (lLast > MaxDMXChannel)
            {
                MessageBox.Show(this, string.Format(TextStrings.StringPatchWindow13, lFirst, lLast), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int lChannel = lFirst; lChannel <= lLast; lChannel++)
            {
                ClassDevice lUser = ParentMainForm.ReturnDeviceAtChannelX(MainProject, (ushort)lChannel);
                if (lUser != null)
                {
                    MessageBox.Show(this, string.Format(TextStrings.StringPatchWindow12, lChannel, lUser.DeviceName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            string lName = (textBoxName.Text.Trim() != "") ? textBoxName.Text.Trim() : lKind.Name;
            int lColorIndex = MainProject.DMXDevicesList.Count % new TrackColorRefs().RefColors.GetLength(0);
            ClassDevice lDevice = ParentMainForm.CreateNewDMXDeviceObject(MainProject, lColorIndex, lName);

            // The simple devices take consecutive channels from the start channel.
            ushort lNext = (ushort)lFirst;
            foreach (object lObj in lKind.SimpleDevices)
            {
                if (lObj is ClassDeviceDimmer)
                {
                    ParentMainForm.AddNewDimmerObject(lDevice, ((ClassDeviceDimmer)lObj).Name, lNext);
                    lNext++;
                }
                else if (lObj is ClassDeviceRGB)
                {
                    ParentMainForm.AddNewRGBObject(lDevice, ((ClassDeviceRGB)lObj).Name, lNext, (ushort)(lNext + 1), (ushort)(lNext + 2));
                    lNext += 3;
                }
            }

            RefreshTrackList();
            listViewTracks.Items[listViewTracks.Items.Count - 1].Selected = true;
            numericUpDownChannel.Value = Math.Min((int)lNext, MaxDMXChannel);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int lIndex = SelectedTrackIndex();
            if (lIndex >= 0)
            {
                MainProject.DMXDevicesList.RemoveAt(lIndex);
                RefreshTrackList();
            }
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            int lIndex = SelectedTrackIndex();
            if ((lIndex >= 0) && (textBoxName.Text.Trim() != ""))
            {
                MainProject.DMXDevicesList[lIndex].DeviceName = textBoxName.Text.Trim();
                RefreshTrackList();
                listViewTracks.Items[lIndex].Selected = true;
            }
        }
    }
}
