using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region New project, media and duration

        /// <summary>
        /// The last step AffectStateOfInterfaceRegardingPlayerPos was given; the cursor items are
        /// only recomputed when the step changes.
        /// </summary>
        private int LastStepOfInterfaceState = -1;

        /// <summary>
        /// File > New project (Ctrl+N) and the toolbar: the DMX output is closed while the media or
        /// duration is chosen, and restored only when the dialog is cancelled, as when opening a
        /// project.
        /// </summary>
        private void newProjectToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CloseDMXOutput();
            AskToSaveProject();
            SelectAudioDurationBox lSelectAudioDurationBox = new SelectAudioDurationBox(OpenMode.OP_AUDIOFILE, new TimeSpan(0), string.Empty, StepDuration, MaxDuration, MinDuration, GetVLCLibDirectory(), DefaultUseAVideoProxyOption);
            if (lSelectAudioDurationBox.ShowDialog(this) == DialogResult.OK)
            {
                CreateANewProjectOnMediaOrDuration(lSelectAudioDurationBox);
            }
            else
            {
                Restore_Realtime_DMX_Output_Mode();
            }
            lSelectAudioDurationBox.Dispose();
        }

        /// <summary>
        /// Builds a new project on the media or duration chosen in aSelectAudioDurationBox, with
        /// its contacts and serial tracks and a first history entry. When the media cannot be
        /// used the editor is left without a project, as after a failed open.
        /// </summary>
        private bool CreateANewProjectOnMediaOrDuration(SelectAudioDurationBox aSelectAudioDurationBox)
        {
            InitialiseInterface();
            FreeAllProjectData();
            CreateANewProject();
            AffectStateOfInterface();

            bool lResult = OpenAudioVideoFileOrDuration(aSelectAudioDurationBox);
            if (lResult)
            {
                NewOutputContactsTrack(MyProject);
                NewSerialTrack(MyProject);
                FullReorderEventsTrack();
                AddHisto(MyProject, TextStrings.StringNewProjectName);
                InitialstateOfTheProject = MyProject;
            }
            else
            {
                InitialiseInterface();
                FreeAllProjectData();
            }
            SetPanelIOAndRS232TrackSize();
            AffectStateOfInterface();
            return lResult;
        }

        /// <summary>
        /// File > Change the audio/video track or duration: the dialog opens on the current media
        /// or duration. The DMX output is closed meanwhile and restored afterwards.
        /// </summary>
        private void ChangeAudioFileOrDurationOfTheProject()
        {
            if (MyProject != null)
            {
                CloseDMXOutput();
                OpenMode lOpenMode = (MyProject.AudioVideoFileName != string.Empty) ? OpenMode.OP_AUDIOFILE : OpenMode.OP_DURATION;
                SelectAudioDurationBox lSelectAudioDurationBox = new SelectAudioDurationBox(lOpenMode, FilePeak_Duration, MyProject.AudioVideoFileName, StepDuration, MaxDuration, MinDuration, GetVLCLibDirectory(), MyProject.VideoProxy_Setting);
                if (lSelectAudioDurationBox.ShowDialog(this) == DialogResult.OK)
                {
                    ChangeMediaOrDurationOfTheProject(lSelectAudioDurationBox);
                }
                lSelectAudioDurationBox.Dispose();
                Restore_Realtime_DMX_Output_Mode();
            }
        }

        /// <summary>
        /// Sets the project on the media or duration chosen in aSelectAudioDurationBox and drops the
        /// events at or past the new last step. When the media cannot be used, the project keeps
        /// its media, duration and proxy setting.
        /// </summary>
        private bool ChangeMediaOrDurationOfTheProject(SelectAudioDurationBox aSelectAudioDurationBox)
        {
            string lOldAudioVideoFileName = MyProject.AudioVideoFileName;
            TimeSpan lOldDuration = MyProject.Duration;
            TypeOfProxyValue lOldVideoProxySetting = MyProject.VideoProxy_Setting;

            bool lResult = OpenAudioVideoFileOrDuration(aSelectAudioDurationBox);
            if (lResult)
            {
                // An empty space of no steps only drops the events at or past MaxNumOfStep.
                InsertSilence(MyProject.OutputContacts, 1, 0);
                InsertSilence(MyProject.Serial, 1, 0);
                foreach (ClassDevice lDMXDevice in MyProject.DMXDevicesList)
                {
                    InsertSilence(lDMXDevice, 1, 0);
                }
                ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
                ActualizeEventProperties3();
                AddStepHisto(TextStrings.StringUndoRedo14);
            }
            else
            {
                MyProject.AudioVideoFileName = lOldAudioVideoFileName;
                MyProject.Duration = lOldDuration;
                MyProject.VideoProxy_Setting = lOldVideoProxySetting;
                AffectStateOfInterface();
            }
            return lResult;
        }

        /// <summary>
        /// The number of whole 50 ms steps in the media or duration: 10 s gives 200, 10.040 s
        /// gives 200 too. Event positions run from 0 to this value less 1.
        /// </summary>
        private int ReturnNumberOfEditableStep()
        {
            return (int)(FilePeak_Duration.TotalMilliseconds / StepDuration);
        }

        /// <summary>
        /// The 0-based position of the first step past the end, from which the event tracks are
        /// greyed; 0 (nothing greyed) without media. It follows the peak file at once, before
        /// MaxNumOfStep is updated.
        /// </summary>
        private int ReturnPositionOfTheUnEditableStep()
        {
            return ReturnNumberOfEditableStep();
        }

        /// <summary>
        /// Runs on each playback tick with the 1-based step under the cursor: the items acting at
        /// the cursor follow it. The other states do not change with the cursor, and
        /// AffectStateOfInterface refreshes these items whenever they do.
        /// </summary>
        private void AffectStateOfInterfaceRegardingPlayerPos(int aStep)
        {
            if (aStep != LastStepOfInterfaceState)
            {
                LastStepOfInterfaceState = aStep;
                AffectStateOfCursorItems(aStep, ClipboardHasEvents());
            }
        }

        #endregion
    }
}
