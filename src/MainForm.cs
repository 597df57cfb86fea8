using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Concurrent;

using System.Net;


namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region our constants
        //------------------
        // Our constants...
        //------------------
        //WaveFormFactor of waveform viewer
        private const int WaveFormViewHeight = 80;

        /// <summary>
        /// Public constants are copied into any assembly that uses them when that assembly is
        /// compiled, so changing a value here also needs those callers rebuilt.
        /// </summary>
        public const double StepRef = 0.05;
        /// <summary>
        /// Declared as Double although it holds the whole number 128, so arithmetic that uses it is
        /// done in floating point unless the result is cast back.
        /// </summary>
        public const Double SamplePerPixelMinRef = 128;

        
        // Our project files versions managed
        //-----------------------------------
        public const string FileProjectVersion00 = "1.00";
        /// <summary>
        /// The project format ids are strings, "1.00" through "1.05". Any comparison with them is
        /// textual, character by character, and not numeric.
        /// </summary>
        public const string FileProjectVersion01 = "1.01";
        public const string FileProjectVersion02 = "1.02";
        public const string FileProjectVersion03 = "1.03";
        public const string FileProjectVersion04 = "1.04";
        public const string FileProjectVersion05 = "1.05";
       
        /// <summary>
        /// The config id keeps the same 1.xx shape as the project ids but belongs with
        /// ConfigFileMarker, apart from the project sequence above.
        /// </summary>
        public const string FileConfigVersion01 = "1.10";

        /// <summary>
        /// Show files carry their own version id, kept apart from the project and config ids.
        /// </summary>
        public const string FileShowVersion = "1.00";

        /// <summary>
        /// Each marker is four ASCII characters, so written as single-byte text it takes exactly
        /// four bytes. The three values all differ, so show, project and config data can be told
        /// apart by marker alone.
        /// </summary>
        public const string ShowControlMarkHeader = "SHC2";
        public const string ProjectFileMarker = "SCP2";
        public const string ConfigFileMarker = "CFG2";

        // Used to specify a temporary file name which supports duration wave infos during post convertion
        public const string TmpDurationWaveFileName = "tmp.wav";

        
        /// <summary>
        /// Like the other extension constants here, this one includes its leading dot, so it can be
        /// appended straight to a base name with no separator added.
        /// </summary>
        public const string peak_extension = ".pk2";


        /// <summary>
        /// Descriptive text for the project file kind. It is a separate value from the
        /// four-character ProjectFileMarker and much longer.
        /// </summary>
        public const string ProjectFileIdentify = "Show Control Editor 2.x - Project File";

        // main file extension
        //-------------------
        public const string ShowControlFile_extension_v2 = ".sc2";
        /// <summary>
        /// The two show file extensions differ only in their last digit. They match the separate
        /// SC2 and SC3 build entries declared among the menu and toolbar fields below.
        /// </summary>
        public const string ShowControlFile_extension_v3 = ".sc3";
         
        public const string IDALWebAdress = "http://www.vendor.example";
        public const string IDALEmailTechSupportAdress = "support@vendor.example";

        // project files management
        //-------------------------
        public const string config_extension = ".cfg";
        /// <summary>
        /// Both extensions include the dot, which is the same form Path.GetExtension returns, so
        /// the two can be compared directly.
        /// </summary>
        public const string ini_extension = ".ini";

        #endregion

        #region public settings
        //--------
        // Settings - This group content a set of structures and variables used by UI and hardware code
        //--------
        public UILanguages UI_Setting_SelectedLanguage;
        /// <summary>
        /// The view flags default to false until something assigns them.
        /// UI_Setting_SelectedLanguage starts at its enum's zero value.
        /// </summary>
        public bool UI_Setting_View_RS232;
        public bool UI_Setting_View_AudoHideEvents;

        public bool UI_Setting_ArtNet_Enabled;
        /// <summary>
        /// IPAddress is a reference type, so both address fields start as null. Code that reads
        /// them before they are assigned will find no address there.
        /// </summary>
        public IPAddress UI_Setting_ArtNet_LocalIP;
        public IPAddress UI_Setting_ArtNet_LocalSubnetMask;

        #endregion

        #region our variables
        //------------------
        // Our variables...
        //------------------
        public const int StepDuration = 50; // 1 step = 50 ms
        // Zoom factors of play position
        private const int MaximalZoomFactor = 4096;
        /// <summary>
        /// These two bound the zoom factor of the play position, from 1 up to 4096. As private
        /// constants, the bounds are fixed at compile time.
        /// </summary>
        private const int MinimalZoomFactor = 1;


        // Used to specify max & min duration for a show layout
        public const int MaxDuration = 7200000;  //  2 hours max !
        /// <summary>
        /// With StepDuration at 50 ms per step, MaxDuration of 7,200,000 ms is 144,000 steps and
        /// MinDuration of 1,000 ms is 20 steps.
        /// </summary>
        public const int MinDuration = 1000;  // 1 second

        // Serialization process
        public const string CopyEventDataID = "List<ClassEventsSelection>";
        /// <summary>
        /// The two ids are different strings. Data tagged as a whole events selection therefore
        /// cannot be mistaken for data tagged as a single event when it is looked up by id.
        /// </summary>
        public const string CopyOnlyOneEventDataID = "ClassEvent";

        // drag and drop process indicators
        private bool Is_Drag_Overed = false; // True if a drag and drop source file exists
        
        /// <summary>
        /// The limit of five matches the five recent-file menu items, ToolStripMenuItemFile1 to
        /// ToolStripMenuItemFile5, declared below, one item per entry.
        /// </summary>
        private const int LastProjectFilesListMax = 5; // Last used project files list

        /// <summary>
        /// MinDuration is 1000, so zero falls below any valid layout duration. That keeps this
        /// marker from colliding with a real duration.
        /// </summary>
        private const int No_Duration_Data = 0;  // Const used to avoid ambigüous code

 
        private const int Standard_Track_Height = 64; // selected and normal height
        /// <summary>
        /// Both heights are in pixels, and the smallest allowed track is 40 pixels shorter than the
        /// standard one.
        /// </summary>
        private const int Minimal_Track_Height = 24; // below 24 pixel level it's preferable to not show events

        /// <summary>
        /// At 50 ms per step, 64 steps is 3,200 ms, so the navigation bar applies to projects
        /// longer than 3.2 seconds.
        /// </summary>
        private const int LargeProject_Border = 64; // When project duration is larger than 64 steps we active navigation bar


        // Variables
        //----------
       
        // waveform player
        double ActualPlayerPosition = 0.0;
        /// <summary>
        /// The player position is held twice, as a double and as an int step. Both start at zero,
        /// and nothing in their declarations ties one to the other.
        /// </summary>
        int ActualPlayerPositionStep = 0;

        // Array to store peak data
        byte[] PeakData;

        // UI Custom controls
        ShowControlWaveForm MyShowCtrlWaveForm;

        // Project variables
        ClassProject MyProject;

        // Mouse and other modifier    
        bool IsCtrlKey; // true if ctrl is pushed
        /// <summary>
        /// Both modifier flags default to false and change only when code assigns them.
        /// </summary>
        bool IsShiftKey; // true if shift is pushed
     
        // all about device for drag&drop        
        ClassDevice LastSelectedDevice = null;
        /// <summary>
        /// All three references start as null, the state where nothing has been selected or dropped
        /// yet.
        /// </summary>
        ClassDevice LastDroppedDevice = null;
        ClassEvent LastSelectedEvent = null;

        // dmx patch box
        public Patch MyPatchDMXForm;

        // ScrollableControl derived class for scroll horizontal and vertical
        CtrlMouseWheelPanel ListOfTrackEventsCtrl;
        

        Panel ListOfTrackHeadersCtrl;
        Panel ListOfGeneralControlCtrl;

        LessMouseWheelPanel OutputContactsTrackEventCtrl;
        LessMouseWheelPanel SerialTrackEventCtrl;
        CtrlMouseWheelPanel TrackOfAudioVisual;
        /// <summary>
        /// Starts at zero, the same value that No_Duration_Data uses.
        /// </summary>
        int MaxNumOfStep = 0;

        // DMX 512 device support       
        DMX512SerialDevice MyDMXDevice = null;

        /// <summary>
        /// Starts false, so the history option is unlocked until code sets it.
        /// </summary>
        bool LockHistoOption = false;

        /// <summary>
        /// Created empty along with the form, so it can be counted or added to without a null
        /// check. Each inner list is one sequence of bytes.
        /// </summary>
        List<List<byte>> SerializeListOfEvent = new List<List<byte>>();

        /// <summary>
        /// Starts as null until an undo/redo position is assigned.
        /// </summary>
        ClassHisto UndoRedoIndex = null;

        // Used to supports undo and restore project initial state
        ClassProject InitialstateOfTheProject = null;

        // Selection
        int SelectZoneFirstPos = 0;
        /// <summary>
        /// new Point() is (0, 0), the same value an unassigned Point field would hold.
        /// </summary>
        Point DragSelection = new Point();
        EventsTrack BeginSelectedEventsTrack = null;
        EventsTrack EndSelectedEventsTrack = null;
        /// <summary>
        /// A selection is held as a begin and end track plus a begin and end step. The track
        /// references start null and the steps zero.
        /// </summary>
        int BeginSelectedStep = 0;
        int EndSelectedStep = 0;

        #endregion

        #region vlc

        /// <summary>
        /// The cast makes the literal a double, although a plain 0 would be converted implicitly.
        /// </summary>
        double GlobalPlaybackPosition = (double)0;

        // video playback processing
        PlaybackVLC MainPlaybackVLC = null;

        /// <summary>
        /// A bare file name with no directory. Passed as-is to file APIs, it resolves against the
        /// process's current directory, as does TmpDurationWaveFileName. The two names differ, so
        /// the two temporary files do not overwrite each other.
        /// </summary>
        const string ConvertFileName = "tmpConvert.wav";

        /// <summary>
        /// Fixes the starting video proxy option to the enum member TypeOfProxyValue.Unkown.
        /// </summary>
        const TypeOfProxyValue DefaultUseAVideoProxyOption = TypeOfProxyValue.Unkown;

        #endregion

        // Provides Cross object multithread management
        System.Threading.SynchronizationContext Main_Sync_Context;

        // Provides methods to manage Art Net events (setup localIP Etc..)
        ArtNetManager Main_ArtNet_Manager;

        // Provides methods to send DMX data with a LAN device implementing ArtNet protocol
        ArtNetDevice Main_ArtNet_Device;
        // To compare states
        bool Last_State_Of_Realtime_DMX_Output_Mode;

        /// <summary>
        /// The fields from here on reference the form's menus, toolbars, status strip, panels,
        /// splitters, scroll bars, dialogs, timer, tooltip and video control. Like any reference
        /// fields, they are null until assigned.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStripMainMenu;
        private StatusStrip statusStripMain;
        private ToolStrip toolStripMainToolBar;
        /// <summary>
        /// Of the namespaces with a Timer type, only System.Windows.Forms is imported, so this is
        /// the Windows Forms timer. Its Tick runs on the UI thread, so its handler can touch
        /// controls directly.
        /// </summary>
        private Timer timer_Playback_Position;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem editToolStripMenuItem1;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripButton toolStripButtonGoBegin;
        private ToolStripButton toolStripButtonPlay;
        private ToolStripButton toolStripButtonPause;
        private ToolStripButton toolStripButtonStop;
        private ToolStripButton toolStripButtonGoEnd;
        private ToolStripButton toolStripButtonPath;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonCut;
        private ToolStripButton toolStripButtonCopy;
        private ToolStripButton toolStripButtonPaste;
        private ToolStripMenuItem newProjectToolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem1;
        private ToolStripMenuItem saveProjectToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem saveAsProjectToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem newTrackToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem1;
        private ToolStripMenuItem cutToolStripMenuItem1;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        private ToolStripMenuItem aboutIDALToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private Splitter splitterA2;
        private Splitter splitterA1;
        private Panel panelEventProperties;
        private Panel panel28;
        private Splitter splitterB1;
        private Panel panelGlobalEventTrackSection;
        private Panel panel22;
        private Panel panel20;
        private Panel panel8;
        private HScrollBar hScrollBarEventsTrack;
        private Panel panel9;
        private Panel panel21;
        private Panel panel15;
        private Panel panel16;
        private Panel panel10;
        private VScrollBar vScrollBar1;
        private Button buttonVerZoomUp;
        private Button buttonVerZoomDown;
        private Panel panel17;
        private ToolStrip toolStrip4;
        private Panel panelWavefromHeader;
        private Label labelPlayerDuration;
        private Label labelPlayerPos;
        private Panel panel29;
        private Panel panelGlobalAudioTrackSection;
        private Panel panelIOAndRS232Track;
        private Panel panelIOTrack;
        private Panel panel14;
        private Panel panel26;
        private Panel panelIOHeader;
        private ToolStrip toolStrip3;
        private Panel panelRS232Track;
        private Panel panel7;
        private Panel panel30;
        private Panel panelRS232Header;
        private ToolStrip toolStrip2;
        private CtrlMouseWheelPanel panelWaveformTrack;
        private Button buttonHorZoomDown;
        private Panel panelCursor;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem iOTrackToolStripMenuItem;
        private ToolStripMenuItem SerialLinkTrackToolStripMenuItem;
        private ToolStripMenuItem tracksPropertiesToolStripMenuItem;
        private Panel panelTrackIconContainer;
        private ToolStripSeparator toolStripMenuItem1;
        public TableLayoutPanel tableLayoutPanelRS232Header;
        public TableLayoutPanel tableLayoutPanelRS232ToolBar;
        private PictureBox pictureBoxRS232Icon;
        private Panel panelEventPropertiesHeader;
        private ToolStrip toolStripEventPropertiesHeader;
        public TableLayoutPanel tableLayoutPanelEventPropertiesHeader;
        private PictureBox pictureBoxEventPropertiesHeader;
        private Panel panelEventPropertiesCtrl;
        private Panel panel35;
        private CtrlMouseWheelPanel panelDMXEventsTrack;
        private Panel panelDMXTrackHeader;
        private Panel panel36;
        private ContextMenuStrip contextMenuStripEventsTrack;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_AddEvent;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_DeleteEvent;
        private ToolStripMenuItem buildShowFileToolStripMenuItem;
        private LessMouseWheelPanel panelIOEventsTrack;
        private LessMouseWheelPanel panelRS232EventsTrack;
        private ToolStripButton toolStripButtonNewProject;
        private ToolStripButton toolStripButtonOpenProject;
        private ToolStripButton toolStripButtonSaveProject;
        private ToolStripSeparator toolStripSeparator2;
        private Button buttonHorZoomUp;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem cursorTrackingToolStripMenuItem;
        private ToolStripMenuItem onTheWebToolStripMenuItem;
        private ToolStripMenuItem contactIDALTechnicalSupportToolStripMenuItem;
        private ToolStripButton toolStripButtonBuildSC2ShowFile;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem languagesToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem frenchToolStripMenuItem;
        private ToolStripMenuItem systemToolStripMenuItem;
        private ToolStripMenuItem germanToolStripMenuItem;
        private ToolStripMenuItem spanishToolStripMenuItem;
        private ToolStripMenuItem italianToolStripMenuItem;
        private ToolStripMenuItem commandToolStripMenuItem;
        private ToolStripMenuItem playToolStripMenuItem;
        private ToolStripMenuItem stopToolStripMenuItem;
        private ToolStripMenuItem pauseToolStripMenuItem;
        private ToolStripMenuItem beginToolStripMenuItem;
        private ToolStripMenuItem endToolStripMenuItem;
        private ToolStripMenuItem previousStepToolStripMenuItem;
        private ToolStripMenuItem nextStepToolStripMenuItem;
        private ToolStripMenuItem previousPageToolStripMenuItem;
        private ToolStripMenuItem nextPageToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem1;
        private ToolStripMenuItem zoomToolStripMenuItem2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem goToCursorToolStripMenuItem;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_SelectAllEvents;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripSeparator EventsTrack_ToolStripSeparator1;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_Cut;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_Copy;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_Paste;
        private ToolStripMenuItem changeAudioFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem dMXInterfaceToolStripMenuItem;
        private ToolStripMenuItem realTimeDMXOutputToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButtonRealTime;
        private Label labelPlayerStep;
        private ContextMenuStrip contextMenuStripHeaderEventsTrack;
        private ToolStripButton toolStripButtonPlayAll;
        private ToolStripButton toolStripButtonGoCursor;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem PlayAllStripMenuItem2;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonUndo;
        private ToolStripButton toolStripButtonRedo;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem ToolStripMenuItemFile1;
        private ToolStripMenuItem ToolStripMenuItemFile2;
        private ToolStripMenuItem ToolStripMenuItemFile3;
        private ToolStripMenuItem ToolStripMenuItemFile4;
        private ToolStripMenuItem ToolStripMenuItemFile5;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem toolStripMenuItemViewAudioTrack;
        private ToolStripMenuItem audioFileNameToolStripMenuItem;
        private ToolStripMenuItem timeRuleToolStripMenuItem;
        private ToolStripMenuItem dMXTrackLabelToolStripMenuItem;
        private ToolStripMenuItem Header_ToolStripMenuItem_Color;
        private ToolStripSeparator Header_ToolStripSeparator2;
        private ToolStripMenuItem Header_ToolStripMenuItem_MoveUp;
        private ToolStripMenuItem Header_ToolStripMenuItem_MoveDown;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem trackToolStripMenuItem;
        private ToolStripMenuItem mainColorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem mainUpToolStripMenuItem;
        private ToolStripMenuItem mainDownToolStripMenuItem;
        private PictureBox pictureBox10;
        private PictureBox pictureBox9;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem reduceAllTracksToolStripMenuItem;
        private ToolStripMenuItem enlargeAllTracksToolStripMenuItem;
        private ToolStripMenuItem reduceSelectedTrackToolStripMenuItem;
        private ToolStripMenuItem enlargeSelectedTrackToolStripMenuItem;
        private ToolStripMenuItem autoHideTrackToolStripMenuItem;
        private ToolStripMenuItem disableUndoRedoProcessToolStripMenuItem;
        private ToolStripMenuItem eventsSelectionsToolStripMenuItem;
        private ToolStripMenuItem mainUnSelectAllEventsToolStripMenuItem;
        private ToolStripMenuItem mainSelectAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton toolStripButtonAddEventAtCursor;
        private ToolStripMenuItem addEventToolStripMenuItem1;
        private ToolStripMenuItem deleteTrackToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem eventsEditionToolStripMenuItem;
        private ToolStripMenuItem minValueToolStripMenuItem;
        private ToolStripMenuItem maxValueToolStripMenuItem;
        private ToolStripMenuItem valueUpToolStripMenuItem;
        private ToolStripMenuItem valueDownToolStripMenuItem;
        private ToolStripMenuItem changeProgressionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem insertEmptySpaceToolStripMenuItem;
        private ToolStripMenuItem insertEmptySpaceFromBeginningToolStripMenuItem;
        private ToolStripMenuItem insertEmptySpaceFromCursorPositionToolStripMenuItem;
        private ToolStripSeparator EventsTrack_ToolStripSeparator2;
        public TableLayoutPanel tableLayoutPanelIOHeader;
        public TableLayoutPanel tableLayoutPanelIOToolBar;
        private PictureBox pictureBoxIOIcon;
        private ToolStripMenuItem Header_ToolStripMenuItem_DMXPatch;
        private ToolStripMenuItem Header_ToolStripMenuItem_DeleteTrack;
        private ToolStripSeparator Header_ToolStripSeparator1;
        private ToolStripSeparator Header_ToolStripSeparator3;
        private ToolStripMenuItem Header_toolStripMenuItem_ReduceAllTracks;
        private ToolStripMenuItem Header_ToolStripMenuItem_EnlargeAllTracks;
        private ToolStripMenuItem Header_ToolStripMenuItem_ReduceSelectedTrack;
        private ToolStripMenuItem Header_ToolStripMenuItem_EnlargeSelectedTrack;
        private ToolStripSeparator EventsTrack_ToolStripSeparatorLast;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_UnselectAllEvents;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack;
        private ToolStripButton toolStripButtonAddEventAtSelection;
        private ToolStripMenuItem AddEventAtSelectionToolStripMenuItem;
        private ToolStripMenuItem refreshDMXIntrefaceListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItemDMXInterfaceSeparator;
        private ToolStripMenuItem insertEmptySpaceFromSelectionToolStripMenuItem;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_InsertEmpty;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection;
        private ToolStripMenuItem EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem restoreDefaultSettingsToolStripMenuItem;
        private Splitter splitterC1;
        private Splitter splitterC2;
        private Panel panelGlobalVideoPreview;
        private Splitter splitterD1;
        private Panel panelVideoPreview;
        private Panel panelVideoPreviewHeader;
        public TableLayoutPanel tableLayoutPanelVideoPreviewHeader;
        private PictureBox pictureBoxVideoPreviewHeader;
        private ToolStrip toolStripVideoPreviewHeader;
        private Splitter splitter1;
        /// <summary>
        /// Fully qualified because Vlc.DotNet.Forms is not among the imported namespaces.
        /// </summary>
        private Vlc.DotNet.Forms.VlcControl vlcControlVideoPreview;
        private ToolStripMenuItem buildAShowControlFileSC2ToolStripMenuItem;
        private ToolStripMenuItem buildAShowControlFileSC3ToolStripMenuItem;
        private ToolStripButton toolStripButtonBuildSC3ShowFile;
        private ToolTip toolTip_Global_UI;
        private ToolStripMenuItem artNetToolStripMenuItem;
        private ToolStripMenuItem artNetEnabledToolStripMenuItem;
        private ToolStripMenuItem artNetSettingsToolStripMenuItem;
        private ToolStripMenuItem pasteCursorPosToolStripMenuItem;


        /// <summary>
        /// Returns the AssemblyTitle attribute's text when the attribute exists and is not empty;
        /// otherwise returns the assembly's file name without its extension.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // The reflection lookup runs on every read and the result is not cached, so each
                // access repeats it.
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // An empty title falls through to the file-name fallback, the same as a
                    // missing attribute.
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        /// <summary>
        /// Reads the version from the assembly name rather than from an attribute, so there is no
        /// empty-string fallback here.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        public string AssemblyDescription
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                // A missing attribute gives an empty array, which this check turns into "" before
                // attributes[0] is indexed.
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }
        /// <summary>
        /// Returns the product name from AssemblyProductAttribute, or an empty string when the
        /// assembly declares none.
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        /// <summary>
        /// Returns the company text from AssemblyCompanyAttribute, or an empty string when the
        /// assembly declares none.
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
    }
}
