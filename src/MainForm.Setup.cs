/*
 * Builds and wires the main show-editor window and holds the view, playback and project state the
 * rest of the form shares. The constructor loads options and language, creates the ArtNet, patch
 * and VLC helpers, aliases the designer panels to the track-list fields, hooks wheel and mouse
 * events, and finally opens a project named on the command line. Every project load goes through
 * GenericOpenProject, which resets the interface, replaces the project object, loads the file and
 * seeds the undo history. The remaining methods build the per-device visual controls, hit-test
 * events under the mouse, read waveform peak headers, and keep the DMX track controls in the same
 * order as the devices list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Reflection;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starting values, used until stored configuration changes them; every view and misc
        /// toggle starts enabled.
        /// </summary>
        public bool UI_Setting_View_RelayOutputs = true;
        public bool UI_Setting_View_EventProperties = true;
        public bool UI_Setting_View_AudioTrackFileName = true;
        public bool UI_Setting_View_AudioTrackTimeRule = true;
        public bool UI_Setting_View_EventsTrackInfos = true;
        public bool UI_Setting_Misc_CursorTracking = true;
        public bool UI_Setting_Misc_UndoRedo = true;
        public string UI_Setting_DMXDeviceName = String.Empty;
        public string UI_Setting_ArtNet_NetworkInterfaceID = String.Empty;
        public string UI_Setting_ArtNet_DeviceMACAddress = String.Empty;
        /// <summary>
        /// -1 is the starting value for both universes, and the channel starts at 1, the first slot
        /// of a DMX universe.
        /// </summary>
        public int UI_Setting_ArtNet_DeviceIOUniverse = -1;
        public int UI_Setting_ArtNet_DeviceDMXUniverse = -1;
        public ushort UI_Settings_ArtNet_DeviceChannel = 1;

        /// <summary>
        /// Recent project paths; a recent-file menu item whose Tag is n opens entry n - 1, so those
        /// tags are 1-based.
        /// </summary>
        private List<string> LastProjectFilesList = new List<string>();

        #region - Display

        /// <summary>
        /// Used as a divisor in the peak-width and step-width calculations below, so it must never
        /// be zero.
        /// </summary>
        private int HorizontalViewZoom = 1;     // 1 > 4

        #endregion

        #region - Wave file Peak manager

        /// <summary>
        /// Cast to int and passed as the sample rate to waveform drawing, grid drawing and hit
        /// testing; it scales the pixel width of one step.
        /// </summary>
        private SampleRateOfFile MySampleRate = SampleRateOfFile.SAMPLERATE44;

        #endregion

        #region - Play management

        /// <summary>
        /// Set in InitialiseInterface to one pixel inside the waveform track, offset by the
        /// positions of the audio section and the waveform panel.
        /// </summary>
        private System.Drawing.Point PlayCursorPos = new System.Drawing.Point(0, 0);

        #endregion

        #region - Project Management

        private string ProjectFilePath = String.Empty; // contains the path of the actual project
        /// <summary>
        /// Cleared together with ProjectFilePath whenever CreateANewProject starts a fresh project.
        /// </summary>
        private string DefaultShowControlFilePath = String.Empty;

        #endregion

        #region - Copy/Paste, Undo/Redo management

        private string SerializeString = String.Empty; // Serialisation contains

        #endregion

        // List for, Undo/Redo action
        private List<ClassHisto> UndoRedoList = new List<ClassHisto>();

        #region - Event Tracks Selection

        // This Historique is created to manage multiple Events Tracks Selection
        // The events selected or not are managed into the class EventsTrack
        // In the two folowings lists, we manage a group of selected or not selected tracks
        // With an idea to manage moving or deleting events or tracks 
        private List<EventsTrack> UnSelectedEventsTrackList = new List<EventsTrack>();
        /// <summary>
        /// Both selection lists hold EventsTrack controls, not the devices behind them.
        /// </summary>
        private List<EventsTrack> SelectedEventsTrackList = new List<EventsTrack>();

        #endregion

        /// <summary>
        /// Audio length read from the peak file header by ReadPeakFile; it stays zero until a peak
        /// file with a valid header is read.
        /// </summary>
        private TimeSpan FilePeak_Duration = new TimeSpan(0);

        /// <summary>
        /// 512 is the slot count of a single DMX512 universe.
        /// </summary>
        private int NumOfDMXSlots = 512;

        /// <summary>
        /// Options are loaded and the language chosen before any designer control exists; every
        /// step after InitializeComponent touches designer controls, so those steps must stay after
        /// that call.
        /// </summary>
        public MainForm()
        {
            SetDefaultOptions();
            // The config file sits one folder above Application.LocalUserAppDataPath, whose last
            // folder is the application version, and is named after the executable with
            // ini_extension appended.
            OpenConfigFile(Path.Combine(Application.LocalUserAppDataPath + "\\..", Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + ini_extension);

            SetLanguageOption();

            InitializeComponent();

            // Captured on the UI thread once the controls exist, so other threads can post work
            // back to it.
            Main_Sync_Context = SynchronizationContext.Current;

            Main_ArtNet_Manager = new ArtNetManager();
            Main_ArtNet_Device = new ArtNetDevice(null); // The refrenced device is not yet knowned
            Initialize_ArtNet_Manager();

            MyPatchDMXForm = new Patch();

            RefreshDMXDeviceListMenu();

            SetLanguageToUI();
            InitialiseInterface();
            AffectStateOfInterface();


            // Group of tracks event DMX, Spécial I/O, Serial Out
            ListOfTrackEventsCtrl = panelDMXEventsTrack;
            // These fields alias the designer panels; the wheel and mouse hooks below subscribe
            // through them, so they must be assigned first.
            ListOfTrackHeadersCtrl = panelDMXTrackHeader;
            ListOfGeneralControlCtrl = panelEventPropertiesCtrl;
            
            OutputContactsTrackEventCtrl = panelIOEventsTrack;
            SerialTrackEventCtrl = panelRS232EventsTrack;

            TrackOfAudioVisual = panelWaveformTrack;

            // Called again by iOTrackToolStripMenuItem_Click and GenericOpenProject whenever
            // visibility or the project changes.
            SetPanelIOAndRS232TrackSize();

            // A plain wheel over the DMX events or headers scrolls that panel, and the handler
            // copies its scroll value into vScrollBar1 so the bar follows.
            ListOfTrackEventsCtrl.MouseWheel += TrackDMXList_MouseWheel;
            ListOfTrackHeadersCtrl.MouseWheel += TrackDMXList_MouseWheel;
            // Ctrl plus the wheel zooms from any track panel, the waveform included, through one
            // shared handler.
            ListOfTrackEventsCtrl.CtrlMouseWheelChanged += TrackDMXList_CtrlMouseWheel;
            OutputContactsTrackEventCtrl.CtrlMouseWheelChanged += TrackDMXList_CtrlMouseWheel;
            SerialTrackEventCtrl.CtrlMouseWheelChanged += TrackDMXList_CtrlMouseWheel;

            // A plain wheel over the waveform scrolls horizontally instead of vertically.
            TrackOfAudioVisual.MouseWheel += AudioTrack_MouseWheel;
            TrackOfAudioVisual.CtrlMouseWheelChanged += TrackDMXList_CtrlMouseWheel;

            // Simple Click Down over Event on the event Tracks
            ListOfTrackEventsCtrl.MouseDown += EventTrack_MouseDown3;
            OutputContactsTrackEventCtrl.MouseDown += EventTrack_MouseDown3;
            SerialTrackEventCtrl.MouseDown += EventTrack_MouseDown3;

            SetConfigOptions();

            CreateColorMenu();
            // GetCommandLineArgs includes the executable path as element 0, so Length 2 means
            // exactly one user argument, taken as a project path; any other count leaves
            // ProjectFilePath empty.
            string[] arguments = Environment.GetCommandLineArgs();
            if(arguments.Length == 2)
                ProjectFilePath = arguments[1];
            MainPlaybackVLC = new PlaybackVLC(vlcControlVideoPreview);
            // Runs after MainPlaybackVLC is created and all panels are wired; with an empty or
            // missing path GenericOpenProject does nothing and the fresh interface stays.
            GenericOpenProject(ProjectFilePath);
        }

        /// <summary>
        /// Scrolls the shared horizontal bar by a tenth of the waveform parent's width per wheel
        /// event, clamped to the bar's range. Example: a parent width of 800 gives a step of 80; at
        /// Value 950 with Maximum 1000, a forward notch computes 1030 and clamps it to 1000.
        /// Nothing happens while the bar is disabled, which InitialiseInterface sets for a new
        /// project.
        /// </summary>
        void AudioTrack_MouseWheel(object sender, MouseEventArgs e)
        {
            if(hScrollBarEventsTrack.Enabled)
            {
                int lNewPosScroll = MyShowCtrlWaveForm.Parent.Width / 10;
                if (e.Delta > 0 && hScrollBarEventsTrack.Value < hScrollBarEventsTrack.Maximum)
                {
                    lNewPosScroll = hScrollBarEventsTrack.Value + lNewPosScroll;
                    if(lNewPosScroll > hScrollBarEventsTrack.Maximum)
                    {
                        lNewPosScroll = hScrollBarEventsTrack.Maximum;
                    }
                    hScrollBarEventsTrack.Value = lNewPosScroll;
                }
                // This test reads the Value that may just have been updated, but a positive Delta
                // never satisfies Delta < 0, so at most one branch runs.
                if (e.Delta < 0 && hScrollBarEventsTrack.Value > hScrollBarEventsTrack.Minimum)
                {
                    lNewPosScroll = hScrollBarEventsTrack.Value - lNewPosScroll;
                    if (lNewPosScroll < hScrollBarEventsTrack.Minimum)
                    {
                        lNewPosScroll = hScrollBarEventsTrack.Minimum;
                    }
                    hScrollBarEventsTrack.Value = lNewPosScroll;
                }
            }
        }

        /// <summary>
        /// Copies the scroll position of whichever panel was wheeled into vScrollBar1; the other
        /// panel is not moved here.
        /// </summary>
        void TrackDMXList_MouseWheel(object sender, MouseEventArgs e)
        {
            if (sender == ListOfTrackEventsCtrl)
                vScrollBar1.Value = ListOfTrackEventsCtrl.VerticalScroll.Value;

            if (sender == ListOfTrackHeadersCtrl)
                vScrollBar1.Value = ListOfTrackHeadersCtrl.VerticalScroll.Value;
        }

        /// <summary>
        /// A forward wheel (positive Delta) calls ZoomInOut(false) and a backward wheel calls
        /// ZoomInOut(true); a zero Delta does nothing.
        /// </summary>
        void TrackDMXList_CtrlMouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                ZoomInOut(false);
            }
            if (e.Delta < 0)
            {
                ZoomInOut(true);
            }
        }

        /// <summary>
        /// Entry i equals 1 &lt;&lt; i, the mask for bit i of a byte, from bit 0 to bit 7.
        /// </summary>
        public int[] ValuesOfOctetsBit = { 1, 2, 4, 8, 16, 32, 64, 128 };

        /// <summary>
        /// Returns DrawedSimpleDevice from the track linked to aDevice, or -1 when no project is
        /// loaded or no track matches. DMX tracks are searched first, then only the first child of
        /// the I/O panel and of the serial panel. A later match overwrites an earlier one, so in
        /// the DMX list the last matching control wins.
        /// </summary>
        public int ReturnSimpleDeviceDrawedIndex(ClassDevice aDevice)
        {
            int lIndex = -1;
            if (MyProject != null)
            {
                foreach (Control lEvent in ListOfTrackEventsCtrl.Controls)
                {
                    if(lEvent != null)
                    {
                        if (lEvent is WindowsFormsApplication1.EventsTrack)
                        {
                            if (((WindowsFormsApplication1.EventsTrack)lEvent).LinkDevice == aDevice)
                            {
                                lIndex = ((WindowsFormsApplication1.EventsTrack)lEvent).DrawedSimpleDevice;
                            }
                        }
                    }
                }
                if (OutputContactsTrackEventCtrl.Controls.Count > 0)
                {
                    if (OutputContactsTrackEventCtrl.Controls[0] != null)
                    {
                        if (OutputContactsTrackEventCtrl.Controls[0] is WindowsFormsApplication1.EventsTrack)
                        {
                            if (((WindowsFormsApplication1.EventsTrack)OutputContactsTrackEventCtrl.Controls[0]).LinkDevice == aDevice)
                            {
                                lIndex = ((WindowsFormsApplication1.EventsTrack)OutputContactsTrackEventCtrl.Controls[0]).DrawedSimpleDevice;
                            }
                        }
                    }
                }
                if (SerialTrackEventCtrl.Controls.Count > 0)
                {
                    if (SerialTrackEventCtrl.Controls[0] != null)
                    {
                        if (SerialTrackEventCtrl.Controls[0] is WindowsFormsApplication1.EventsTrack)
                        {
                            if (((WindowsFormsApplication1.EventsTrack)SerialTrackEventCtrl.Controls[0]).LinkDevice == aDevice)
                            {
                                lIndex = ((WindowsFormsApplication1.EventsTrack)SerialTrackEventCtrl.Controls[0]).DrawedSimpleDevice;
                            }
                        }
                    }
                }
            }
            return lIndex;
        }

        /// <summary>
        /// Forwards the selected simple-device index to every GeneralControl linked to
        /// aClassDevice; children of other types are skipped.
        /// </summary>
        private void ShowSelectedSimpleDeviceInGC(int aIndexOfSimpleDevice, ClassDevice aClassDevice)
        {
            foreach (Control lEvent in ListOfGeneralControlCtrl.Controls)
            {
                if (lEvent != null)
                {
                    if (lEvent is WindowsFormsApplication1.GeneralControl)
                    {
                        if (((WindowsFormsApplication1.GeneralControl)lEvent).LinkDevice == aClassDevice)
                        {
                            ((WindowsFormsApplication1.GeneralControl)lEvent).ShowSelectedSimpleDevice(aIndexOfSimpleDevice);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scan as ShowSelectedSimpleDeviceInGC: each GeneralControl linked to the device
        /// reloads its RGB presets.
        /// </summary>
        private void RefreshSimpleDeviceRGBColorPresets(ClassDevice aClassDevice)
        {
            foreach (Control lEvent in ListOfGeneralControlCtrl.Controls)
            {
                if (lEvent != null)
                {
                    if (lEvent is WindowsFormsApplication1.GeneralControl)
                    {
                        if (((WindowsFormsApplication1.GeneralControl)lEvent).LinkDevice == aClassDevice)
                        {
                            ((WindowsFormsApplication1.GeneralControl)lEvent).RefreshSimpleDeviceRGBColorPresets();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scan again: each GeneralControl linked to the device reloads its serial command
        /// lists.
        /// </summary>
        private void RefreshSimpleDeviceSerialCommandLists(ClassDevice aClassDevice)
        {
            foreach (Control lEvent in ListOfGeneralControlCtrl.Controls)
            {
                if (lEvent != null)
                {
                    if (lEvent is WindowsFormsApplication1.GeneralControl)
                    {
                        if (((WindowsFormsApplication1.GeneralControl)lEvent).LinkDevice == aClassDevice)
                        {
                            ((WindowsFormsApplication1.GeneralControl)lEvent).RefreshSimpleDeviceSerialCommandLists();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the view, playback labels and selection state without touching project data;
        /// GenericOpenProject calls it before loading and again after a failed load.
        /// </summary>
        private void InitialiseInterface()
        {
            this.Text = GetAssemblyFullName();
            timer_Playback_Position.Enabled = false;
            labelPlayerPos.Text = labelPlayerDuration.Text = "00:00:00,000";
            labelPlayerStep.Text = "(0/0)";

            // The play cursor is a 1-pixel-wide panel whose height spans both the audio and event
            // sections, minus panel8 and 2 pixels; panel31_Resize and panel18_Resize reapply the
            // same height formula.
            PlayCursorPos.X = panelGlobalAudioTrackSection.Left + panelWaveformTrack.Left + 1;
            PlayCursorPos.Y = panelGlobalAudioTrackSection.Top + panelWaveformTrack.Top + 1;
            panelCursor.Left = PlayCursorPos.X;
            panelCursor.Top = PlayCursorPos.Y;
            panelCursor.Width = 1;
            panelCursor.Height = panelGlobalAudioTrackSection.Height + panelGlobalEventTrackSection.Height - panel8.Height - 2;

            // Step 01 - We start a new project, so Scrollbar are disable
            hScrollBarEventsTrack.Enabled = false;
            vScrollBar1.Enabled = false;

            // Clears the selection zone so no stale track or step range survives a reset.
            SelectZoneFirstPos = 0;
            BeginSelectedEventsTrack = null;
            EndSelectedEventsTrack = null;
            BeginSelectedStep = 0;
            EndSelectedStep = 0;

            GlobalPlaybackPosition = 0.0;
            Last_State_Of_Realtime_DMX_Output_Mode = false;
        }

        /// <summary>
        /// Looks for a peak file next to aFileName, with the same name and peak_extension, and
        /// checks its 8-byte signature: bytes 0 to 3 must spell PEAK and bytes 4 to 7 must equal
        /// FileProjectVersion01. On a match it keeps the whole file in PeakData, sets
        /// FilePeak_Duration and returns true; a missing source file, a missing peak file or a
        /// header mismatch returns false.
        /// </summary>
        private bool ReadPeakFile(string aFileName)
        {
            if (File.Exists(aFileName))
            {
                // Waveform data is freed before the peak file is checked, so a false return from
                // the later checks still leaves the old waveform data freed.
                FreeWaveFormData();
                // On ajoute l'extension .peak
                string PeakFileName = Path.ChangeExtension(aFileName, peak_extension);

                if (File.Exists(PeakFileName))
                {
                    // The whole file, header included, stays in PeakData; panel31_Resize later
                    // skips the first 34 bytes, where the last duration field ends.
                    PeakData = File.ReadAllBytes(PeakFileName);
                    bool lFileFormatIsOk = true;
                    // Every signature byte is compared rather than stopping early; any single
                    // mismatch clears the flag.
                    for (int i = 0; i <= 3; i++)
                    {
                        if (PeakData[i] != (byte)"PEAK"[i])
                        {
                            lFileFormatIsOk = false;
                        }
                    }
                    for (int i = 4; i <= 7; i++)
                    {
                        if (PeakData[i] != (byte)FileProjectVersion01[i - 4])
                        {
                            lFileFormatIsOk = false;
                        }
                    }
                    if (lFileFormatIsOk)
                    {
                        Int16 lHours = 0;
                        Int16 lMinutes = 0;
                        Int16 lSeconds = 0;
                        Int16 lMiliSeconds = 0;

                        // Each Int16 is read in machine byte order by BitConverter, and each read
                        // is guarded on its own: a file too short for a field leaves that field at
                        // 0 and keeps the fields read before it.
                        try
                        {
                            lHours = BitConverter.ToInt16(PeakData, 26);
                        }
                        catch { }
                        try
                        {
                            lMinutes = BitConverter.ToInt16(PeakData, 28);
                        }
                        catch { }
                        try
                        {
                            lSeconds = BitConverter.ToInt16(PeakData, 30);
                        }
                        catch { }
                        try
                        {
                            lMiliSeconds = BitConverter.ToInt16(PeakData, 32);
                        }
                        catch { }

                        // The day count is 0. Example: header values 0, 3, 25 and 500 give a
                        // duration of 3 minutes 25.5 seconds.
                        FilePeak_Duration = new TimeSpan(0, lHours, lMinutes, lSeconds, lMiliSeconds);

                        return (true);
                    }
                    else
                    {
                        return (false);
                    }
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                return (false);
            }
        }
        
        /// <summary>
        /// Replaces MyProject with an empty one stamped with the running assembly version and
        /// clears selection, both paths and the player position; the visual tracks are not touched
        /// here.
        /// </summary>
        private void CreateANewProject()
        {
            MyProject = new ClassProject();
            MyProject.SoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            LastSelectedDevice = null;
            LastSelectedEvent = null;
            ProjectFilePath = String.Empty;
            DefaultShowControlFilePath = String.Empty;
            ActualPlayerPosition = 0.0;
        }

        /// <summary>
        /// Redraws the waveform starting at the scrollbar value across the parent's width, then
        /// redraws every event track at the same offset so audio and events stay aligned.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            if (MyShowCtrlWaveForm != null)
            {
                MyShowCtrlWaveForm.DrawPeakFromZero(hScrollBarEventsTrack.Value, MyShowCtrlWaveForm.Parent.Width, HorizontalViewZoom, PeakData, StepRef, (int)MySampleRate, SamplePerPixelMinRef);
                MyShowCtrlWaveForm.Parent.Refresh();
            }
            ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
        }

        /// <summary>
        /// The waveform control takes the smaller of its parent's width and the peak data width at
        /// the current zoom. That width is the data after the 34 header bytes, counted in 2-byte
        /// units and divided by the zoom. Example: a 20034-byte file at zoom 2 gives 20000 / 2 / 2
        /// = 5000, wider than an 800-pixel parent, so the width becomes 800. PeakData must be
        /// loaded whenever MyShowCtrlWaveForm exists.
        /// </summary>
        private void panel31_Resize(object sender, EventArgs e)
        {
            AffectHScrollState(); // all states
            if(MyShowCtrlWaveForm!=null)
            {
                if ((PeakData.Length - 34) / 2 / HorizontalViewZoom > MyShowCtrlWaveForm.Parent.Width)
                {
                    MyShowCtrlWaveForm.Width = MyShowCtrlWaveForm.Parent.Width;
                }
                else
                {
                    MyShowCtrlWaveForm.Width = (PeakData.Length - 34) / 2 / HorizontalViewZoom;
                }
            }
            ForceRedrawAllTrackEvents3(hScrollBarEventsTrack.Value);
            panelCursor.Height = panelGlobalAudioTrackSection.Height + panelGlobalEventTrackSection.Height - panel8.Height - 2;
        }

        private void panel32_Resize(object sender, EventArgs e)
        {
            ChangevScroll1Properties(); // only when all event DMX tracks are drawed
        }

        #region - Visual Management

        /// <summary>
        /// Builds a header and an events track for each DMX device, in list order. The three panels
        /// are hidden while the controls are added and shown again afterwards; the vertical
        /// scrollbar is then updated because its range depends on the tracks just added.
        /// </summary>
        private void AddNewVisualDMXdevice(ClassProject aProject)
        {
            ListOfTrackHeadersCtrl.Visible = false;
            ListOfGeneralControlCtrl.Visible = false;
            ListOfTrackEventsCtrl.Visible = false;

            // for each project device
            for (int i = 1; i <= aProject.DMXDevicesList.Count; i++)
            {
                ClassDevice aDevice = aProject.DMXDevicesList[i - 1];

                // track event parameters
                CreateVisualTrackHeader(aDevice, ListOfTrackHeadersCtrl);
                CreateVisualDMXEventsTrack(aDevice, ListOfTrackEventsCtrl);
                AffectVisualOfDMXDeviceTrack(aDevice);
            }
            ListOfTrackHeadersCtrl.Visible = true;
            ListOfGeneralControlCtrl.Visible = true;
            ListOfTrackEventsCtrl.Visible = true;

            ChangevScroll1Properties();
        }

        /// <summary>
        /// Builds the control strip for one device, adding one child per simple device according to
        /// its type. The strip starts 27 pixels wide and grows by each child's width; for example,
        /// children of 40 and 60 pixels give 127. A simple device that matches none of the four
        /// types adds nothing.
        /// </summary>
        private void CreateVisualGeneralControl(ClassDevice aDevice, Control aParent)
        {
            GeneralControl lGeneralControl = new GeneralControl();
            lGeneralControl.LinkDevice = aDevice;
            lGeneralControl.ParentMainForm = this;
            lGeneralControl.Top = 0;
            lGeneralControl.Dock = DockStyle.Left;
            lGeneralControl.Width = 27; // width of the track title at left
            // Title edits go to the form's text handlers both on each change and when focus leaves
            // the box.
            lGeneralControl.TitleTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            lGeneralControl.TitleTextBox.Leave += new System.EventHandler(this.TextBox_LeaveTextChanged);

            for (int i = 1; i <= aDevice.SimpleDevicesList.Count; i++)
            {
                if (aDevice.SimpleDevicesList[i - 1] is ClassDeviceDimmer)
                {
                    DimmerControl lDimmerControl = new DimmerControl();
                    // 1-based position in SimpleDevicesList; GeneralControl pairs
                    // SimpleControlsPanel.Controls[i - 1] with it. Docked right in adding order,
                    // the controls line up left to right in list order.
                    lDimmerControl.IndexOfDevice = i;
                    lDimmerControl.LinkGeneralControl = lGeneralControl;
                    lDimmerControl.Top = 0;
                    lDimmerControl.Dock = DockStyle.Right;
                    lGeneralControl.SimpleControlsPanel.Controls.Add(lDimmerControl);
                    lGeneralControl.Width = lGeneralControl.Width + lDimmerControl.Width;
                }

                if (aDevice.SimpleDevicesList[i - 1] is ClassDeviceRGB)
                {
                    RGBControl lRGBControl = new RGBControl();
                    lRGBControl.IndexOfDevice = i;
                    lRGBControl.LinkGeneralControl = lGeneralControl;
                    lRGBControl.Top = 0;
                    lRGBControl.Dock = DockStyle.Right;
                    lRGBControl.LinkDeviceRGB = (ClassDeviceRGB)aDevice.SimpleDevicesList[i - 1];
                    lGeneralControl.SimpleControlsPanel.Controls.Add(lRGBControl);
                    lGeneralControl.Width = lGeneralControl.Width + lRGBControl.Width;
                    // Presets are applied only after the RGB control has been added to the strip
                    // and linked to its device.
                    lGeneralControl.SetRGBPresets(lRGBControl, (ClassDeviceRGB)aDevice.SimpleDevicesList[i - 1]);
                }

                if (aDevice.SimpleDevicesList[i - 1] is ClassDeviceRelay)
                {
                    RelayControl lRelayControl = new RelayControl();
                    lRelayControl.IndexOfDevice = i;
                    lRelayControl.LinkGeneralControl = lGeneralControl;
                    lRelayControl.Top = 0;
                    lRelayControl.Dock = DockStyle.Right;
                    lGeneralControl.SimpleControlsPanel.Controls.Add(lRelayControl);
                    lGeneralControl.Width = lGeneralControl.Width + lRelayControl.Width;
                }

                // Serial controls get no IndexOfDevice; they are linked to the serial device
                // itself, and their three events report command selection, edits and renumbering
                // back to this form.
                if (aDevice.SimpleDevicesList[i - 1] is ClassDeviceSerial)
                {
                    SerialControl lSerialControl = new SerialControl();
                    lSerialControl.LinkGeneralControl = lGeneralControl;
                    lSerialControl.Top = 0;
                    lSerialControl.Dock = DockStyle.Right;
                    lSerialControl.LinkedSerialDevice = (ClassDeviceSerial)aDevice.SimpleDevicesList[i - 1];
                    lSerialControl.CommandIndexChanged += new WindowsFormsApplication1.SerialControl.SerialCommandIDChangedEventHandler(New_Index_Of_Serial_Command_Is_Selected);
                    lSerialControl.EditionChanged += new WindowsFormsApplication1.SerialControl.SerialCommandEditionEventHandler(New_Editon_Of_Serial_Command_Is_Done);
                    lSerialControl.CommandIndexReplaced += new WindowsFormsApplication1.SerialControl.SerialCommandIDReplacedEventHandler(Replace_Index_Of_Serial_Command);
                    lGeneralControl.SimpleControlsPanel.Controls.Add(lSerialControl);
                    lGeneralControl.Width = lGeneralControl.Width + lSerialControl.Width;
                }
            }

            // SetChildIndex 0 moves the new strip to index 0 of aParent.Controls, the front of the
            // z-order, which decides where docking places it among the strips added earlier.
            aParent.Controls.Add(lGeneralControl);
            aParent.Controls.SetChildIndex(lGeneralControl, 0);
        }

        /// <summary>
        /// Writes the chosen command ID into every selected event of the project's serial track,
        /// through each event's first device state, which must be a ClassEventSerial. Example: with
        /// two events selected and ID 3 picked, both get ID 3 and the unselected events keep
        /// theirs. The serial track is then redrawn.
        /// </summary>
        private void New_Index_Of_Serial_Command_Is_Selected(object sender, SerialCommandIDChangedEventArgs e)
        {
            if(e.SerialDevice != null)
            {
                if(MyProject != null)
                {
                    if(MyProject.Serial != null)
                    {
                        List<ClassEvent> lListDeviceSelectedEvents = MyProject.Serial.ListOfEvents.FindAll(x => x.Selected == true);

                        foreach (ClassEvent lEvent in lListDeviceSelectedEvents)
                        {
                            if (lEvent != null)
                            {
                                ((ClassEventSerial)lEvent.ListOfDeviceState[0]).ID = e.ID;
                            }
                        }
                        RefreshAssociedEventTrack(1, MyProject.Serial, true);
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers command references: every serial event whose ID equals Last_ID gets New_ID,
        /// whether or not it is selected. Example: Last_ID 4 and New_ID 2 turn every event that
        /// points at command 4 into command 2; events with other IDs are unchanged.
        /// </summary>
        private void Replace_Index_Of_Serial_Command(object sender, SerialCommandIDReplacedEventArgs e)
        {
            if (e.SerialDevice != null)
            {
                if (MyProject != null)
                {
                    if (MyProject.Serial != null)
                    {
                        foreach (ClassEvent lEvent in MyProject.Serial.ListOfEvents)
                        {
                            if (lEvent != null)
                            {
                                if (((ClassEventSerial)lEvent.ListOfDeviceState[0]).ID == e.Last_ID)
                                {
                                    ((ClassEventSerial)lEvent.ListOfDeviceState[0]).ID = e.New_ID;
                                }
                            }
                        }
                        RefreshAssociedEventTrack(1, MyProject.Serial, true);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on SerialControl.EditionChanged; unlike Replace_Index_Of_Serial_Command it changes
        /// no event IDs and only updates selection and interface state.
        /// </summary>
        private void New_Editon_Of_Serial_Command_Is_Done(object sender, EventArgs e)
        {
            Select_Or_Deselect_Track_Data_On_Current_Project(false);
            AffectStateOfInterface();
        }

        #endregion

        /// <summary>
        /// Appends a new device to DMXDevicesList and returns it. Its six colors come from row
        /// IndiceOfColor of the reference table, so the index must be a valid row. The device
        /// starts unselected and not minimized, with an empty selection zone; no visual track is
        /// created here.
        /// </summary>
        public ClassDevice CreateNewDMXDeviceObject(ClassProject aProject, int IndiceOfColor, string aName)
        {
            TrackColorRefs lTrackColorRefs = new TrackColorRefs();
            // On ajoute le device au Show Control Designer
            aProject.DMXDevicesList.Add(new ClassDevice());
            ClassDevice lDevice = aProject.DMXDevicesList[aProject.DMXDevicesList.Count - 1];

            // updating color of the track
            lDevice.Color1 = lTrackColorRefs.RefColors[IndiceOfColor, 0];
            lDevice.Color2 = lTrackColorRefs.RefColors[IndiceOfColor, 1];
            lDevice.Color3 = lTrackColorRefs.RefColors[IndiceOfColor, 2];
            lDevice.Color4 = lTrackColorRefs.RefColors[IndiceOfColor, 3];
            lDevice.Color5 = lTrackColorRefs.RefColors[IndiceOfColor, 4];
            lDevice.Color6 = lTrackColorRefs.RefColors[IndiceOfColor, 5];
            lDevice.Selected = false;
            lDevice.Minimize = false;
            lDevice.DeviceName = aName;
            lDevice.SelectZoneFirstStep = 0;
            lDevice.SelectZoneNumberOfStep = 0;
            return lDevice;
        }

        /// <summary>
        /// Appends a dimmer to the device's simple devices; its 1-based position in that list
        /// becomes IndexOfDevice when CreateVisualGeneralControl builds the strip.
        /// </summary>
        public void AddNewDimmerObject(ClassDevice aDevice, String aName, ushort aChannel)
        {
            aDevice.SimpleDevicesList.Add(new ClassDeviceDimmer());
            ClassDeviceDimmer lDimmerDevice = (ClassDeviceDimmer)aDevice.SimpleDevicesList[aDevice.SimpleDevicesList.Count - 1];
            lDimmerDevice.Name = aName;
            lDimmerDevice.Channel = aChannel;
        }

        /// <summary>
        /// R, G and B each hold their own channel number; nothing here requires them to be
        /// consecutive.
        /// </summary>
        public void AddNewRGBObject(ClassDevice aDevice, String aName, ushort aChannelR, ushort aChannelG, ushort aChannelB)
        {
            aDevice.SimpleDevicesList.Add(new ClassDeviceRGB());
            ClassDeviceRGB lRGBDevice = (ClassDeviceRGB)aDevice.SimpleDevicesList[aDevice.SimpleDevicesList.Count - 1];
            lRGBDevice.Name = aName;
            lRGBDevice.R = aChannelR;
            lRGBDevice.G = aChannelG;
            lRGBDevice.B = aChannelB;
        }

        /// <summary>
        /// Clearing both flags keeps a modifier from staying pressed when its key-up was received
        /// by another application.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            IsCtrlKey = false; // Only if we come back from an other application, we reinit the key state
            IsShiftKey = false;
        }

        /// <summary>
        /// Keeps the three event panels 32 pixels wider than panel35. The aliases are assigned only
        /// after InitializeComponent, so they are still null if this runs earlier.
        /// </summary>
        private void panel35_SizeChanged(object sender, EventArgs e)
        {
            if (ListOfTrackEventsCtrl != null)
            {
                ListOfTrackEventsCtrl.Width = panel35.Width + 32;
            }
            if (OutputContactsTrackEventCtrl != null)
            {
                OutputContactsTrackEventCtrl.Width = panel35.Width + 32;
            }
            if (SerialTrackEventCtrl != null)
            {
                SerialTrackEventCtrl.Width = panel35.Width + 32;
            }
        }

        /// <summary>
        /// Hit-tests a pixel x against the events of one track. Step width = StepRef * sample rate
        /// / (zoom * SamplePerPixelMinRef); an event's mark starts at position * step width + half
        /// a step - 6, and a hit is any x from there to 12 pixels further, inclusive. Example: step
        /// width 20 and position 3 give 60 + 10 - 6 = 64, so x from 64 to 76 hits. Where marks
        /// overlap, the last event in the list wins; null means no hit or no project.
        /// </summary>
        private ClassEvent GetEventAtPositionX(int aPosition, EventsTrack aEventsTrack)
        {
            ClassEvent EventFind = null;
            if(MyProject != null)
            {
                if(aEventsTrack != null)
                {
                    double lStepWidth = StepRef * (int)MySampleRate / (HorizontalViewZoom * SamplePerPixelMinRef);
                    for (int i = 1; i <= aEventsTrack.LinkDevice.ListOfEvents.Count; i++)
                    {
                        float x = (float)(aEventsTrack.LinkDevice.ListOfEvents[i - 1].Position * lStepWidth);
                        x = x + (int)(lStepWidth / 2) - 6; // 6 is the event represention half size
                        if (aPosition <= (int)x + 12 && aPosition >= (int)x)
                        {
                            EventFind = aEventsTrack.LinkDevice.ListOfEvents[i - 1];
                        }
                    }
                }
            }
            return EventFind;
        }

        /// <summary>
        /// Reapplies the cursor-height formula from InitialiseInterface when this panel is resized.
        /// </summary>
        private void panel18_Resize(object sender, EventArgs e)
        {
            panelCursor.Height = panelGlobalAudioTrackSection.Height + panelGlobalEventTrackSection.Height - panel8.Height - 2;
        }

        /// <summary>
        /// DMX output is closed before the save prompt and the file dialog; within this handler
        /// only a cancelled dialog restores the realtime output mode.
        /// </summary>
        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //Open File
            CloseDMXOutput();
            // nettoyage
            AskToSaveProject();
            openFileDialog1.FileName = String.Empty;
            openFileDialog1.Filter = TextStrings.StringFilterProjectFile;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                GenericOpenProject(openFileDialog1.FileName);
            }
            else
            {
                Restore_Realtime_DMX_Output_Mode();
            }
        }

        /// <summary>
        /// Does nothing for a path that does not exist, including an empty one. Otherwise it resets
        /// the interface, frees project data and creates an empty project, then loads the file into
        /// that new object.
        /// </summary>
        private void GenericOpenProject(string aProjectPath)
        {
            if (File.Exists(aProjectPath))
            {
                //Initialize the project
                InitialiseInterface();
                FreeAllProjectData();
                CreateANewProject();
                AffectStateOfInterface();

                OpenProjectFileError lError = OpenProject(MyProject, aProjectPath);
                // NONE and MEDIA_FILE_CHANGES both count as success; the single | evaluates both
                // comparisons but is still a boolean OR.
                if (lError == OpenProjectFileError.NONE | lError == OpenProjectFileError.MEDIA_FILE_CHANGES)
                {
                    // On success the tracks are reordered, the first undo step is recorded and
                    // InitialstateOfTheProject is set to the MyProject reference. With media
                    // changes the history goes through CleanHisto and restarts under the
                    // StringUndoRedo14 label.
                    FullReorderEventsTrack();
                    AddHisto(MyProject, TextStrings.StringUndoRedo01);
                    InitialstateOfTheProject = MyProject;

                    if (lError == OpenProjectFileError.MEDIA_FILE_CHANGES)
                    {
                        CleanHisto();
                        AddHisto(MyProject, TextStrings.StringUndoRedo14);
                    }
                }
                else
                {
                    // Any other error repeats the interface reset and the data release done before
                    // loading.
                    InitialiseInterface();
                    FreeAllProjectData();
                }
                SetPanelIOAndRS232TrackSize();
                AffectStateOfInterface();
            }
        }

        /// <summary>
        /// Only toggles the check mark; no setting field is updated here.
        /// </summary>
        private void cursorTrackingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem lmenuItem = (ToolStripMenuItem)sender;
            lmenuItem.Checked = !lmenuItem.Checked;
        }

        /// <summary>
        /// Radio-style language choice: every language item is unchecked, the clicked one is
        /// checked, and its Tag is converted to an integer UILanguages value, so the Tag must hold
        /// a number. The new language is then applied to the whole UI.
        /// </summary>
        private void systemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= languagesToolStripMenuItem.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)(languagesToolStripMenuItem.DropDownItems[i - 1])).Checked = false;
            }
            ((ToolStripMenuItem)(sender)).Checked = true;
            UI_Setting_SelectedLanguage = (UILanguages)Convert.ToInt32(((ToolStripMenuItem)(sender)).Tag);
            SetLanguageOption();
            SetLanguageToUI();
        }

        /// <summary>
        /// LastSelectedEvent changes only when a project, a device and an event are all present;
        /// the properties panel is refreshed in every case.
        /// </summary>
        public void RestoreSelectedEvents(ClassDevice aDevice, ClassEvent aEvent)
        {
            if(MyProject != null)
            {
                if (aDevice != null)
                {
                    if (aEvent != null)
                    {
                        LastSelectedEvent = aEvent;
                    }
                }
            }
            ActualizeEventProperties3();
        }

        /// <summary>
        /// A recent-file item whose Tag is n opens LastProjectFilesList[n - 1]; DMX output is
        /// closed and a save is offered before the switch.
        /// </summary>
        private void ToolStripMenuItemFile1_Click(object sender, EventArgs e)
        {
            string lFileName = LastProjectFilesList[Convert.ToInt16(((ToolStripMenuItem)(sender)).Tag) - 1];
            CloseDMXOutput();
            AskToSaveProject();
            GenericOpenProject(lFileName);
        }

        /// <summary>
        /// After the check mark is toggled, the I/O and serial track panels are resized to match.
        /// </summary>
        private void iOTrackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem lmenuItem = (ToolStripMenuItem)sender;
            lmenuItem.Checked = !lmenuItem.Checked;
            SetPanelIOAndRS232TrackSize();
        }

        /// <summary>
        /// The check mark and the panel visibility are flipped separately, so they agree only if
        /// they agreed before the click.
        /// </summary>
        private void tracksPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem lmenuItem = (ToolStripMenuItem)sender;
            lmenuItem.Checked = !lmenuItem.Checked;
            panelEventProperties.Visible = !panelEventProperties.Visible;
        }

        /// <summary>
        /// The header context menu uses the manager renderer only while the color submenu is open
        /// and returns to the system renderer when it closes.
        /// </summary>
        private void colorToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            contextMenuStripHeaderEventsTrack.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        }

        private void colorToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            contextMenuStripHeaderEventsTrack.RenderMode = ToolStripRenderMode.System;
        }

        private enum TypesOfMove { MOVE_UP, MOVE_DOWN };

        /// <summary>
        /// Swaps a DMX device with its neighbour above or below. The track controls stay where they
        /// are: the two devices trade places in DMXDevicesList, and the existing events tracks and
        /// headers swap their device links, then are recolored and redrawn. The I/O and serial
        /// devices are never moved, and nothing happens at either end of the list or when any of
        /// the four controls is not found. Example: with A, B, C and B moved up, the list becomes
        /// B, A, C and the track that showed A now shows B.
        /// </summary>
        private void MoveVisualDMXEventsTrack(ClassDevice aDevice, TypesOfMove aSens)
        {
            if(MyProject != null)
            {
                if(aDevice!=null)
                {
                    if(aDevice != MyProject.OutputContacts && aDevice != MyProject.Serial)
                    {
                        ClassDevice lSourceDevice = null;
                        ClassDevice lDestinationDevice = null;
                        // IndexOf returns -1 for a device not in the list; neither direction's
                        // bounds check accepts -1, so such a device is not moved.
                        int lCurrentPos = MyProject.DMXDevicesList.IndexOf(aDevice);
                        if (aSens == TypesOfMove.MOVE_UP)
                        {
                            if (lCurrentPos > 0)
                            {
                                lSourceDevice = aDevice;
                                lDestinationDevice = MyProject.DMXDevicesList[lCurrentPos - 1];
                            }
                        }
                        if (aSens == TypesOfMove.MOVE_DOWN)
                        {
                            if (lCurrentPos >= 0 && lCurrentPos < MyProject.DMXDevicesList.Count - 1)
                            {
                                lSourceDevice = aDevice;
                                lDestinationDevice = MyProject.DMXDevicesList[lCurrentPos + 1];
                            }
                        }
                        if (lSourceDevice != null && lDestinationDevice != null)
                        {
                            EventsTrack lSourceTrackEvent = null;
                            EventsTrack lDestinationTrackEvent = null;
                            TrackHeader lSourceTrackHeader = null;
                            TrackHeader lDestinationTrackHeader = null;
                            // The foreach casts every child, so these two panels must contain only
                            // EventsTrack and TrackHeader controls.
                            foreach (WindowsFormsApplication1.EventsTrack lEvent in ListOfTrackEventsCtrl.Controls)
                            {
                                if (lEvent.LinkDevice == lSourceDevice)
                                {
                                    lSourceTrackEvent = lEvent;
                                }
                                if (lEvent.LinkDevice == lDestinationDevice)
                                {
                                    lDestinationTrackEvent = lEvent;
                                }
                            }
                            foreach (TrackHeader lHeader in ListOfTrackHeadersCtrl.Controls)
                            {
                                if (lHeader.LinkDMXDevice == lSourceDevice)
                                {
                                    lSourceTrackHeader = lHeader;
                                }
                                if (lHeader.LinkDMXDevice == lDestinationDevice)
                                {
                                    lDestinationTrackHeader = lHeader;
                                }
                            }
                            if (lSourceTrackEvent != null && lDestinationTrackEvent != null && lSourceTrackHeader != null && lDestinationTrackHeader != null)
                            {
                                // The current slot receives the neighbour, and the neighbour's
                                // slot, chosen by direction, receives the moved device.
                                MyProject.DMXDevicesList[lCurrentPos] = ((ClassDevice)lDestinationDevice);
                                if (aSens == TypesOfMove.MOVE_UP)
                                {
                                    MyProject.DMXDevicesList[lCurrentPos - 1] = lSourceDevice;
                                }
                                if (aSens == TypesOfMove.MOVE_DOWN)
                                {
                                    MyProject.DMXDevicesList[lCurrentPos + 1] = lSourceDevice;
                                }

                                lSourceTrackEvent.LinkDevice = lDestinationDevice;
                                lSourceTrackHeader.LinkDMXDevice = lDestinationDevice;

                                lDestinationTrackEvent.LinkDevice = lSourceDevice;
                                lDestinationTrackHeader.LinkDMXDevice = lSourceDevice;

                                AffectVisualOfDMXDeviceTrack(lDestinationDevice);
                                AffectVisualOfDMXDeviceTrack(lSourceDevice);

                                lDestinationTrackEvent.SetDMXEventsTrackColors();
                                lDestinationTrackEvent.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
                                lDestinationTrackEvent.Refresh();

                                lSourceTrackEvent.SetDMXEventsTrackColors();
                                lSourceTrackEvent.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
                                lSourceTrackEvent.Refresh();
                                
                                // Each direction records its own undo label after the redraw.
                                if (aSens == TypesOfMove.MOVE_UP)
                                {
                                    AddStepHisto(TextStrings.StringUndoRedo16); // event
                                }
                                if (aSens == TypesOfMove.MOVE_DOWN)
                                {
                                    AddStepHisto(TextStrings.StringUndoRedo17); // event
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the header menu: the main menu uses the manager renderer only while this
        /// color submenu is open.
        /// </summary>
        private void mainColorToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            menuStripMainMenu.RenderMode = ToolStripRenderMode.System;
        }

        private void mainColorToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            menuStripMainMenu.RenderMode = ToolStripRenderMode.ManagerRenderMode;
        }

        /// <summary>
        /// Stacks the events tracks vertically from top 0, walking Controls from the last index to
        /// the first, so the highest-index control ends up at the top. Minimized devices get
        /// Minimal_Track_Height and the others 64 pixels, and each grid is redrawn at the current
        /// scroll and zoom. Example: with two tracks and the higher-index one minimized, the tops
        /// are 0 and Minimal_Track_Height. Tracks with no linked device are skipped and keep their
        /// position.
        /// </summary>
        private void ReorderEventsTrack()
        {
            if (MyProject != null)
            {
                // AutoScroll is off while the Top values are assigned and is switched back on
                // afterwards, so the panel recomputes its scroll range from the final layout.
                ListOfTrackEventsCtrl.AutoScroll = false;
                int lPositionControl = 0;
                for (int i = ListOfTrackEventsCtrl.Controls.Count - 1; i >= 0; i--)
                {
                    if (ListOfTrackEventsCtrl.Controls[i] is WindowsFormsApplication1.EventsTrack)
                    {
                        WindowsFormsApplication1.EventsTrack lEventsTrack = (WindowsFormsApplication1.EventsTrack)(ListOfTrackEventsCtrl.Controls[i]);
                        if (lEventsTrack.LinkDevice != null)
                        {
                            if (lEventsTrack.LinkDevice.Minimize)
                            {
                                lEventsTrack.Height = Minimal_Track_Height;
                            }
                            else
                            {
                                lEventsTrack.Height = 64;
                            }
                            lEventsTrack.Top = (int)lPositionControl;
                            lEventsTrack.DrawGridFromZero(hScrollBarEventsTrack.Value, HorizontalViewZoom, StepRef, (int)MySampleRate, SamplePerPixelMinRef, ReturnPositionOfTheUnEditableStep());
                            lPositionControl = lPositionControl + lEventsTrack.Height;
                        }
                    }
                }
                ListOfTrackEventsCtrl.AutoScroll = true;
            }
        }
    }
}
