/*
 * Builds the main window's menus, toolbar, track panels and context menus, with many items sharing
 * one click handler but carrying distinct Tag strings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;






namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout is suspended on the containers first and resumed only after every control is
        /// docked, so docking is resolved once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStripMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.changeAudioFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.buildShowFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildAShowControlFileSC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildAShowControlFileSC3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemFile1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFile3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFile4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFile5 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.newTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.addEventToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.AddEventAtSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventsSelectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainUnSelectAllEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventsEditionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maxValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valueUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valueDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeProgressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCursorPosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.trackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mainUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.enlargeAllTracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enlargeSelectedTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reduceAllTracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reduceSelectedTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.insertEmptySpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertEmptySpaceFromBeginningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertEmptySpaceFromSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayAllStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.beginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.endToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.goToCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iOTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SerialLinkTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tracksPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemViewAudioTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.audioFileNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dMXTrackLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoHideTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cursorTrackingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableUndoRedoProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.dMXInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshDMXIntrefaceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDMXInterfaceSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.artNetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artNetEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artNetSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realTimeDMXOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.onTheWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactIDALTechnicalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutIDALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMainToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpenProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveProject = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonBuildSC2ShowFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBuildSC3ShowFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonGoBegin = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlayAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoCursor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPath = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddEventAtCursor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddEventAtSelection = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRealTime = new System.Windows.Forms.ToolStripButton();
            this.timer_Playback_Position = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitterA2 = new System.Windows.Forms.Splitter();
            this.splitterA1 = new System.Windows.Forms.Splitter();
            this.panelEventProperties = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panelEventPropertiesCtrl = new System.Windows.Forms.Panel();
            this.panelEventPropertiesHeader = new System.Windows.Forms.Panel();
            this.tableLayoutPanelEventPropertiesHeader = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxEventPropertiesHeader = new System.Windows.Forms.PictureBox();
            this.toolStripEventPropertiesHeader = new System.Windows.Forms.ToolStrip();
            this.splitterB1 = new System.Windows.Forms.Splitter();
            this.splitterC1 = new System.Windows.Forms.Splitter();
            this.splitterC2 = new System.Windows.Forms.Splitter();
            this.panelGlobalVideoPreview = new System.Windows.Forms.Panel();
            this.panelVideoPreview = new System.Windows.Forms.Panel();
            this.vlcControlVideoPreview = new Vlc.DotNet.Forms.VlcControl();
            this.panelVideoPreviewHeader = new System.Windows.Forms.Panel();
            this.tableLayoutPanelVideoPreviewHeader = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxVideoPreviewHeader = new System.Windows.Forms.PictureBox();
            this.toolStripVideoPreviewHeader = new System.Windows.Forms.ToolStrip();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitterD1 = new System.Windows.Forms.Splitter();
            this.panelGlobalEventTrackSection = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panelDMXEventsTrack = new MainForm.CtrlMouseWheelPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.buttonVerZoomUp = new System.Windows.Forms.Button();
            this.buttonVerZoomDown = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panelDMXTrackHeader = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.panelIOAndRS232Track = new System.Windows.Forms.Panel();
            this.panelIOTrack = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panelIOEventsTrack = new MainForm.LessMouseWheelPanel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panelIOHeader = new System.Windows.Forms.Panel();
            this.tableLayoutPanelIOHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelIOToolBar = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxIOIcon = new System.Windows.Forms.PictureBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.panelRS232Track = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panelRS232EventsTrack = new MainForm.LessMouseWheelPanel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panelRS232Header = new System.Windows.Forms.Panel();
            this.tableLayoutPanelRS232Header = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRS232ToolBar = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxRS232Icon = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.hScrollBarEventsTrack = new System.Windows.Forms.HScrollBar();
            this.buttonHorZoomUp = new System.Windows.Forms.Button();
            this.buttonHorZoomDown = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panelWavefromHeader = new System.Windows.Forms.Panel();
            this.labelPlayerStep = new System.Windows.Forms.Label();
            this.labelPlayerDuration = new System.Windows.Forms.Label();
            this.labelPlayerPos = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panelGlobalAudioTrackSection = new System.Windows.Forms.Panel();
            this.panelWaveformTrack = new MainForm.CtrlMouseWheelPanel();
            this.panelCursor = new System.Windows.Forms.Panel();
            this.panelTrackIconContainer = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.contextMenuStripEventsTrack = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EventsTrack_ToolStripMenuItem_AddEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_DeleteEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.EventsTrack_ToolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.EventsTrack_ToolStripMenuItem_InsertEmpty = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.EventsTrack_ToolStripSeparatorLast = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStripHeaderEventsTrack = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Header_ToolStripMenuItem_DMXPatch = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripMenuItem_DeleteTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Header_ToolStripMenuItem_Color = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Header_ToolStripMenuItem_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripMenuItem_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Header_ToolStripMenuItem_EnlargeAllTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_toolStripMenuItem_ReduceAllTracks = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_ToolStripMenuItem_ReduceSelectedTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip_Global_UI = new System.Windows.Forms.ToolTip(this.components);
            this.menuStripMainMenu.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.toolStripMainToolBar.SuspendLayout();
            this.panelEventProperties.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panelEventPropertiesHeader.SuspendLayout();
            this.tableLayoutPanelEventPropertiesHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventPropertiesHeader)).BeginInit();
            this.panelGlobalVideoPreview.SuspendLayout();
            this.panelVideoPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vlcControlVideoPreview)).BeginInit();
            this.panelVideoPreviewHeader.SuspendLayout();
            this.tableLayoutPanelVideoPreviewHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoPreviewHeader)).BeginInit();
            this.panelGlobalEventTrackSection.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panelIOAndRS232Track.SuspendLayout();
            this.panelIOTrack.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panelIOHeader.SuspendLayout();
            this.tableLayoutPanelIOHeader.SuspendLayout();
            this.tableLayoutPanelIOToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOIcon)).BeginInit();
            this.panelRS232Track.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelRS232Header.SuspendLayout();
            this.tableLayoutPanelRS232Header.SuspendLayout();
            this.tableLayoutPanelRS232ToolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRS232Icon)).BeginInit();
            this.panel20.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelWavefromHeader.SuspendLayout();
            this.panelGlobalAudioTrackSection.SuspendLayout();
            this.panelTrackIconContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.contextMenuStripEventsTrack.SuspendLayout();
            this.contextMenuStripHeaderEventsTrack.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMainMenu
            // 
            this.menuStripMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.editToolStripMenuItem1,
            this.commandToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.menuStripMainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStripMainMenu.Location = new System.Drawing.Point(0, 0);
            this.menuStripMainMenu.Name = "menuStripMainMenu";
            this.menuStripMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStripMainMenu.Size = new System.Drawing.Size(1016, Minimal_Track_Height);
            this.menuStripMainMenu.TabIndex = 0;
            this.menuStripMainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem1,
            this.toolStripMenuItem4,
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.openToolStripMenuItem1,
            this.saveProjectToolStripMenuItem,
            this.saveAsProjectToolStripMenuItem,
            this.toolStripSeparator7,
            this.changeAudioFileToolStripMenuItem,
            this.toolStripSeparator8,
            this.buildShowFileToolStripMenuItem,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem1,
            this.toolStripSeparator14,
            this.ToolStripMenuItemFile1,
            this.ToolStripMenuItemFile2,
            this.ToolStripMenuItemFile3,
            this.ToolStripMenuItemFile4,
            this.ToolStripMenuItemFile5});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem1.Text = "&File";
            // 
            // newProjectToolStripMenuItem1
            // 
            this.newProjectToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("newProjectToolStripMenuItem1.Image")));
            this.newProjectToolStripMenuItem1.Name = "newProjectToolStripMenuItem1";
            this.newProjectToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control;
            this.newProjectToolStripMenuItem1.Size = new System.Drawing.Size(353, 22);
            this.newProjectToolStripMenuItem1.Text = "&New project";
            this.newProjectToolStripMenuItem1.Click += new System.EventHandler(this.newProjectToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(350, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("propertiesToolStripMenuItem.Image")));
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(353, 22);
            this.propertiesToolStripMenuItem.Text = "&Project properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(350, 6);
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem1.Image")));
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control;
            this.openToolStripMenuItem1.Size = new System.Drawing.Size(353, 22);
            this.openToolStripMenuItem1.Text = "&Open a project file";
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectToolStripMenuItem.Image")));
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(353, 22);
            this.saveProjectToolStripMenuItem.Text = "&Save the project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // saveAsProjectToolStripMenuItem
            // 
            this.saveAsProjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveAsProjectToolStripMenuItem.Image")));
            this.saveAsProjectToolStripMenuItem.Name = "saveAsProjectToolStripMenuItem";
            this.saveAsProjectToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.saveAsProjectToolStripMenuItem.Size = new System.Drawing.Size(353, 22);
            this.saveAsProjectToolStripMenuItem.Text = "Save the project &as...";
            this.saveAsProjectToolStripMenuItem.Click += new System.EventHandler(this.saveAsProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(350, 6);
            // 
            // changeAudioFileToolStripMenuItem
            // 
            this.changeAudioFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeAudioFileToolStripMenuItem.Image")));
            this.changeAudioFileToolStripMenuItem.Name = "changeAudioFileToolStripMenuItem";
            this.changeAudioFileToolStripMenuItem.Size = new System.Drawing.Size(353, 22);
            this.changeAudioFileToolStripMenuItem.Text = "&Change the audio/video track or the project duration";
            this.changeAudioFileToolStripMenuItem.Click += new System.EventHandler(this.changeAudioFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(350, 6);
            // 
            // buildShowFileToolStripMenuItem
            // 
            this.buildShowFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buildAShowControlFileSC2ToolStripMenuItem,
            this.buildAShowControlFileSC3ToolStripMenuItem});
            this.buildShowFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buildShowFileToolStripMenuItem.Image")));
            this.buildShowFileToolStripMenuItem.Name = "buildShowFileToolStripMenuItem";
            this.buildShowFileToolStripMenuItem.Size = new System.Drawing.Size(353, 22);
            this.buildShowFileToolStripMenuItem.Text = "&Build a Show Control file";
            // 
            // buildAShowControlFileSC2ToolStripMenuItem
            // 
            this.buildAShowControlFileSC2ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buildAShowControlFileSC2ToolStripMenuItem.Image")));
            this.buildAShowControlFileSC2ToolStripMenuItem.Name = "buildAShowControlFileSC2ToolStripMenuItem";
            this.buildAShowControlFileSC2ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control;
            this.buildAShowControlFileSC2ToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.buildAShowControlFileSC2ToolStripMenuItem.Text = "Build a SC&2 file for Event Player (mkII)";
            this.buildAShowControlFileSC2ToolStripMenuItem.Click += new System.EventHandler(this.buildAShowControlFileSC2ToolStripMenuItem_Click);
            // 
            // buildAShowControlFileSC3ToolStripMenuItem
            // 
            this.buildAShowControlFileSC3ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buildAShowControlFileSC3ToolStripMenuItem.Image")));
            this.buildAShowControlFileSC3ToolStripMenuItem.Name = "buildAShowControlFileSC3ToolStripMenuItem";
            this.buildAShowControlFileSC3ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.buildAShowControlFileSC3ToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.buildAShowControlFileSC3ToolStripMenuItem.Text = "Build a SC&3 file for Event Video Player";
            this.buildAShowControlFileSC3ToolStripMenuItem.Click += new System.EventHandler(this.buildAShowControlFileSC3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(350, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem1.Image")));
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control;
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(353, 22);
            this.exitToolStripMenuItem1.Text = "&Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(350, 6);
            // 
            // ToolStripMenuItemFile1
            // 
            this.ToolStripMenuItemFile1.Name = "ToolStripMenuItemFile1";
            this.ToolStripMenuItemFile1.Size = new System.Drawing.Size(353, 22);
            this.ToolStripMenuItemFile1.Tag = "1";
            this.ToolStripMenuItemFile1.Text = "<empty>";
            this.ToolStripMenuItemFile1.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
            // 
            // ToolStripMenuItemFile2
            // 
            this.ToolStripMenuItemFile2.Name = "ToolStripMenuItemFile2";
            this.ToolStripMenuItemFile2.Size = new System.Drawing.Size(353, 22);
            this.ToolStripMenuItemFile2.Tag = "2";
            this.ToolStripMenuItemFile2.Text = "<empty>";
            this.ToolStripMenuItemFile2.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
            // 
            // ToolStripMenuItemFile3
            // 
            this.ToolStripMenuItemFile3.Name = "ToolStripMenuItemFile3";
            this.ToolStripMenuItemFile3.Size = new System.Drawing.Size(353, 22);
            this.ToolStripMenuItemFile3.Tag = "3";
            this.ToolStripMenuItemFile3.Text = "<empty>";
            this.ToolStripMenuItemFile3.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
            // 
            // ToolStripMenuItemFile4
            // 
            this.ToolStripMenuItemFile4.Name = "ToolStripMenuItemFile4";
            this.ToolStripMenuItemFile4.Size = new System.Drawing.Size(353, 22);
            this.ToolStripMenuItemFile4.Tag = "4";
            this.ToolStripMenuItemFile4.Text = "<empty>";
            this.ToolStripMenuItemFile4.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
            // 
            // ToolStripMenuItemFile5
            // 
            this.ToolStripMenuItemFile5.Name = "ToolStripMenuItemFile5";
            this.ToolStripMenuItemFile5.Size = new System.Drawing.Size(353, 22);
            this.ToolStripMenuItemFile5.Tag = "5";
            this.ToolStripMenuItemFile5.Text = "<empty>";
            this.ToolStripMenuItemFile5.Click += new System.EventHandler(this.ToolStripMenuItemFile1_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator5,
            this.newTrackToolStripMenuItem,
            this.toolStripMenuItem13,
            this.addEventToolStripMenuItem1,
            this.AddEventAtSelectionToolStripMenuItem,
            this.deleteTrackToolStripMenuItem,
            this.eventsSelectionsToolStripMenuItem,
            this.eventsEditionToolStripMenuItem,
            this.toolStripSeparator23,
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1,
            this.pasteCursorPosToolStripMenuItem,
            this.toolStripMenuItem1,
            this.zoomToolStripMenuItem,
            this.toolStripSeparator17,
            this.trackToolStripMenuItem,
            this.toolStripSeparator20,
            this.insertEmptySpaceToolStripMenuItem});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem1.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control;
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control;
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(338, 6);
            // 
            // newTrackToolStripMenuItem
            // 
            this.newTrackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newTrackToolStripMenuItem.Image")));
            this.newTrackToolStripMenuItem.Name = "newTrackToolStripMenuItem";
            this.newTrackToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.newTrackToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.newTrackToolStripMenuItem.Text = "Add/Delete DM&X tracks";
            this.newTrackToolStripMenuItem.Click += new System.EventHandler(this.newTrackToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(338, 6);
            // 
            // addEventToolStripMenuItem1
            // 
            this.addEventToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("addEventToolStripMenuItem1.Image")));
            this.addEventToolStripMenuItem1.Name = "addEventToolStripMenuItem1";
            this.addEventToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control;
            this.addEventToolStripMenuItem1.Size = new System.Drawing.Size(341, 22);
            this.addEventToolStripMenuItem1.Text = "&Add an event at the cursor position";
            this.addEventToolStripMenuItem1.Click += new System.EventHandler(this.addEventToolStripMenuItem1_Click);
            // 
            // AddEventAtSelectionToolStripMenuItem
            // 
            this.AddEventAtSelectionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AddEventAtSelectionToolStripMenuItem.Image")));
            this.AddEventAtSelectionToolStripMenuItem.Name = "AddEventAtSelectionToolStripMenuItem";
            this.AddEventAtSelectionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.AddEventAtSelectionToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.AddEventAtSelectionToolStripMenuItem.Text = "Add an event at the se&lection position";
            this.AddEventAtSelectionToolStripMenuItem.Click += new System.EventHandler(this.addEventToSelectPositionToolStripMenuItem_Click);
            // 
            // deleteTrackToolStripMenuItem
            // 
            this.deleteTrackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteTrackToolStripMenuItem.Image")));
            this.deleteTrackToolStripMenuItem.Name = "deleteTrackToolStripMenuItem";
            this.deleteTrackToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteTrackToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.deleteTrackToolStripMenuItem.Text = "&Delete";
            this.deleteTrackToolStripMenuItem.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
            // 
            // eventsSelectionsToolStripMenuItem
            // 
            this.eventsSelectionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainSelectAllToolStripMenuItem,
            this.mainUnSelectAllEventsToolStripMenuItem});
            this.eventsSelectionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eventsSelectionsToolStripMenuItem.Image")));
            this.eventsSelectionsToolStripMenuItem.Name = "eventsSelectionsToolStripMenuItem";
            this.eventsSelectionsToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.eventsSelectionsToolStripMenuItem.Text = "Selecti&ons";
            // 
            // mainSelectAllToolStripMenuItem
            // 
            this.mainSelectAllToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainSelectAllToolStripMenuItem.Image")));
            this.mainSelectAllToolStripMenuItem.Name = "mainSelectAllToolStripMenuItem";
            this.mainSelectAllToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
            this.mainSelectAllToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.mainSelectAllToolStripMenuItem.Text = "&Select all tracks of the project";
            this.mainSelectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // mainUnSelectAllEventsToolStripMenuItem
            // 
            this.mainUnSelectAllEventsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainUnSelectAllEventsToolStripMenuItem.Image")));
            this.mainUnSelectAllEventsToolStripMenuItem.Name = "mainUnSelectAllEventsToolStripMenuItem";
            this.mainUnSelectAllEventsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.mainUnSelectAllEventsToolStripMenuItem.Size = new System.Drawing.Size(311, 22);
            this.mainUnSelectAllEventsToolStripMenuItem.Text = "&Deselect all tracks of the project";
            this.mainUnSelectAllEventsToolStripMenuItem.Click += new System.EventHandler(this.DeselectAllEventsToolStripMenuItem_Click);
            // 
            // eventsEditionToolStripMenuItem
            // 
            this.eventsEditionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maxValueToolStripMenuItem,
            this.minValueToolStripMenuItem,
            this.valueUpToolStripMenuItem,
            this.valueDownToolStripMenuItem,
            this.changeProgressionToolStripMenuItem});
            this.eventsEditionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eventsEditionToolStripMenuItem.Image")));
            this.eventsEditionToolStripMenuItem.Name = "eventsEditionToolStripMenuItem";
            this.eventsEditionToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.eventsEditionToolStripMenuItem.Text = "&Events editions";
            // 
            // maxValueToolStripMenuItem
            // 
            this.maxValueToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("maxValueToolStripMenuItem.Image")));
            this.maxValueToolStripMenuItem.Name = "maxValueToolStripMenuItem";
            this.maxValueToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Page Up";
            this.maxValueToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.maxValueToolStripMenuItem.Text = "Ma&ximal value";
            this.maxValueToolStripMenuItem.Click += new System.EventHandler(this.maxValueToolStripMenuItem_Click);
            // 
            // minValueToolStripMenuItem
            // 
            this.minValueToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("minValueToolStripMenuItem.Image")));
            this.minValueToolStripMenuItem.Name = "minValueToolStripMenuItem";
            this.minValueToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Page Down";
            this.minValueToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.minValueToolStripMenuItem.Text = "Mi&nimal value";
            this.minValueToolStripMenuItem.Click += new System.EventHandler(this.minValueToolStripMenuItem_Click);
            // 
            // valueUpToolStripMenuItem
            // 
            this.valueUpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("valueUpToolStripMenuItem.Image")));
            this.valueUpToolStripMenuItem.Name = "valueUpToolStripMenuItem";
            this.valueUpToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Up";
            this.valueUpToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.valueUpToolStripMenuItem.Text = "&Increase the value";
            this.valueUpToolStripMenuItem.Click += new System.EventHandler(this.valueUpToolStripMenuItem_Click);
            // 
            // valueDownToolStripMenuItem
            // 
            this.valueDownToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("valueDownToolStripMenuItem.Image")));
            this.valueDownToolStripMenuItem.Name = "valueDownToolStripMenuItem";
            this.valueDownToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Down";
            this.valueDownToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.valueDownToolStripMenuItem.Text = "&Decrease the value";
            this.valueDownToolStripMenuItem.Click += new System.EventHandler(this.valueDownToolStripMenuItem_Click);
            // 
            // changeProgressionToolStripMenuItem
            // 
            this.changeProgressionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("changeProgressionToolStripMenuItem.Image")));
            this.changeProgressionToolStripMenuItem.Name = "changeProgressionToolStripMenuItem";
            this.changeProgressionToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+P";
            this.changeProgressionToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.changeProgressionToolStripMenuItem.Text = "&Change the progression type";
            this.changeProgressionToolStripMenuItem.Click += new System.EventHandler(this.changeProgressionToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(338, 6);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem1.Image")));
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control;
            this.cutToolStripMenuItem1.Size = new System.Drawing.Size(341, 22);
            this.cutToolStripMenuItem1.Text = "Cu&t the selection";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem1.Image")));
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(341, 22);
            this.copyToolStripMenuItem1.Text = "&Copy the selection";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem1.Image")));
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control;
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(341, 22);
            this.pasteToolStripMenuItem1.Text = "&Paste at the selected position";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // pasteCursorPosToolStripMenuItem
            // 
            this.pasteCursorPosToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteCursorPosToolStripMenuItem.Image")));
            this.pasteCursorPosToolStripMenuItem.Name = "pasteCursorPosToolStripMenuItem";
            this.pasteCursorPosToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.pasteCursorPosToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.pasteCursorPosToolStripMenuItem.Text = "Paste at the cur&sor position";
            this.pasteCursorPosToolStripMenuItem.Click += new System.EventHandler(this.pasteCursorPosToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(338, 6);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItem1,
            this.zoomToolStripMenuItem2});
            this.zoomToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItem.Image")));
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.zoomToolStripMenuItem.Text = "&Zoom";
            // 
            // zoomToolStripMenuItem1
            // 
            this.zoomToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItem1.Image")));
            this.zoomToolStripMenuItem1.Name = "zoomToolStripMenuItem1";
            this.zoomToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl+";
            this.zoomToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.zoomToolStripMenuItem1.Tag = "False";
            this.zoomToolStripMenuItem1.Text = "Zoom &+";
            this.zoomToolStripMenuItem1.Click += new System.EventHandler(this.zoomToolStripMenuItem1_Click);
            // 
            // zoomToolStripMenuItem2
            // 
            this.zoomToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItem2.Image")));
            this.zoomToolStripMenuItem2.Name = "zoomToolStripMenuItem2";
            this.zoomToolStripMenuItem2.ShortcutKeyDisplayString = "Ctrl -";
            this.zoomToolStripMenuItem2.Size = new System.Drawing.Size(151, 22);
            this.zoomToolStripMenuItem2.Tag = "True";
            this.zoomToolStripMenuItem2.Text = "Zoom &-";
            this.zoomToolStripMenuItem2.Click += new System.EventHandler(this.zoomToolStripMenuItem1_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(338, 6);
            // 
            // trackToolStripMenuItem
            // 
            this.trackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainColorToolStripMenuItem,
            this.toolStripSeparator18,
            this.mainUpToolStripMenuItem,
            this.mainDownToolStripMenuItem,
            this.toolStripSeparator19,
            this.enlargeAllTracksToolStripMenuItem,
            this.enlargeSelectedTrackToolStripMenuItem,
            this.reduceAllTracksToolStripMenuItem,
            this.reduceSelectedTrackToolStripMenuItem});
            this.trackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("trackToolStripMenuItem.Image")));
            this.trackToolStripMenuItem.Name = "trackToolStripMenuItem";
            this.trackToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.trackToolStripMenuItem.Text = "Trac&ks";
            // 
            // mainColorToolStripMenuItem
            // 
            this.mainColorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainColorToolStripMenuItem.Image")));
            this.mainColorToolStripMenuItem.Name = "mainColorToolStripMenuItem";
            this.mainColorToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.mainColorToolStripMenuItem.Text = "&Color of the selected track";
            this.mainColorToolStripMenuItem.DropDownClosed += new System.EventHandler(this.mainColorToolStripMenuItem_DropDownClosed);
            this.mainColorToolStripMenuItem.DropDownOpening += new System.EventHandler(this.mainColorToolStripMenuItem_DropDownOpening);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(290, 6);
            // 
            // mainUpToolStripMenuItem
            // 
            this.mainUpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainUpToolStripMenuItem.Image")));
            this.mainUpToolStripMenuItem.Name = "mainUpToolStripMenuItem";
            this.mainUpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.mainUpToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.mainUpToolStripMenuItem.Text = "Move the selected track &up";
            this.mainUpToolStripMenuItem.Click += new System.EventHandler(this.mainUpToolStripMenuItem_Click);
            // 
            // mainDownToolStripMenuItem
            // 
            this.mainDownToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainDownToolStripMenuItem.Image")));
            this.mainDownToolStripMenuItem.Name = "mainDownToolStripMenuItem";
            this.mainDownToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.mainDownToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.mainDownToolStripMenuItem.Text = "Move the selected track &down";
            this.mainDownToolStripMenuItem.Click += new System.EventHandler(this.mainDownToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(290, 6);
            // 
            // enlargeAllTracksToolStripMenuItem
            // 
            this.enlargeAllTracksToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enlargeAllTracksToolStripMenuItem.Image")));
            this.enlargeAllTracksToolStripMenuItem.Name = "enlargeAllTracksToolStripMenuItem";
            this.enlargeAllTracksToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt+";
            this.enlargeAllTracksToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.enlargeAllTracksToolStripMenuItem.Text = "&Enlarge all tracks";
            this.enlargeAllTracksToolStripMenuItem.Click += new System.EventHandler(this.enlargeAllTracksToolStripMenuItem_Click);
            // 
            // enlargeSelectedTrackToolStripMenuItem
            // 
            this.enlargeSelectedTrackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("enlargeSelectedTrackToolStripMenuItem.Image")));
            this.enlargeSelectedTrackToolStripMenuItem.Name = "enlargeSelectedTrackToolStripMenuItem";
            this.enlargeSelectedTrackToolStripMenuItem.ShortcutKeyDisplayString = "Alt+";
            this.enlargeSelectedTrackToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.enlargeSelectedTrackToolStripMenuItem.Text = "Enlar&ge the selected track";
            this.enlargeSelectedTrackToolStripMenuItem.Click += new System.EventHandler(this.enlargeSelectedTrackToolStripMenuItem_Click);
            // 
            // reduceAllTracksToolStripMenuItem
            // 
            this.reduceAllTracksToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reduceAllTracksToolStripMenuItem.Image")));
            this.reduceAllTracksToolStripMenuItem.Name = "reduceAllTracksToolStripMenuItem";
            this.reduceAllTracksToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Alt-";
            this.reduceAllTracksToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.reduceAllTracksToolStripMenuItem.Text = "&Reduce all tracks";
            this.reduceAllTracksToolStripMenuItem.Click += new System.EventHandler(this.reduceAllTracksToolStripMenuItem_Click);
            // 
            // reduceSelectedTrackToolStripMenuItem
            // 
            this.reduceSelectedTrackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reduceSelectedTrackToolStripMenuItem.Image")));
            this.reduceSelectedTrackToolStripMenuItem.Name = "reduceSelectedTrackToolStripMenuItem";
            this.reduceSelectedTrackToolStripMenuItem.ShortcutKeyDisplayString = "Alt-";
            this.reduceSelectedTrackToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.reduceSelectedTrackToolStripMenuItem.Text = "Reduce the se&lected track";
            this.reduceSelectedTrackToolStripMenuItem.Click += new System.EventHandler(this.reduceSelectedTrackToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(338, 6);
            // 
            // insertEmptySpaceToolStripMenuItem
            // 
            this.insertEmptySpaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertEmptySpaceFromBeginningToolStripMenuItem,
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem,
            this.insertEmptySpaceFromSelectionToolStripMenuItem});
            this.insertEmptySpaceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("insertEmptySpaceToolStripMenuItem.Image")));
            this.insertEmptySpaceToolStripMenuItem.Name = "insertEmptySpaceToolStripMenuItem";
            this.insertEmptySpaceToolStripMenuItem.Size = new System.Drawing.Size(341, 22);
            this.insertEmptySpaceToolStripMenuItem.Text = "&Insert an empty space";
            // 
            // insertEmptySpaceFromBeginningToolStripMenuItem
            // 
            this.insertEmptySpaceFromBeginningToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("insertEmptySpaceFromBeginningToolStripMenuItem.Image")));
            this.insertEmptySpaceFromBeginningToolStripMenuItem.Name = "insertEmptySpaceFromBeginningToolStripMenuItem";
            this.insertEmptySpaceFromBeginningToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.insertEmptySpaceFromBeginningToolStripMenuItem.Text = "At the &beginning";
            this.insertEmptySpaceFromBeginningToolStripMenuItem.Click += new System.EventHandler(this.fromBeginningToolStripMenuItem_Click);
            // 
            // insertEmptySpaceFromCursorPositionToolStripMenuItem
            // 
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("insertEmptySpaceFromCursorPositionToolStripMenuItem.Image")));
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem.Name = "insertEmptySpaceFromCursorPositionToolStripMenuItem";
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem.Text = "At the &cursor position";
            this.insertEmptySpaceFromCursorPositionToolStripMenuItem.Click += new System.EventHandler(this.fromCursorPositionToolStripMenuItem_Click);
            // 
            // insertEmptySpaceFromSelectionToolStripMenuItem
            // 
            this.insertEmptySpaceFromSelectionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("insertEmptySpaceFromSelectionToolStripMenuItem.Image")));
            this.insertEmptySpaceFromSelectionToolStripMenuItem.Name = "insertEmptySpaceFromSelectionToolStripMenuItem";
            this.insertEmptySpaceFromSelectionToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.insertEmptySpaceFromSelectionToolStripMenuItem.Text = "From the &selection";
            this.insertEmptySpaceFromSelectionToolStripMenuItem.Click += new System.EventHandler(this.insertEmptySpaceFromSelectionToolStripMenuItem_Click);
            // 
            // commandToolStripMenuItem
            // 
            this.commandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem,
            this.PlayAllStripMenuItem2,
            this.pauseToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.toolStripMenuItem9,
            this.beginToolStripMenuItem,
            this.previousPageToolStripMenuItem,
            this.previousStepToolStripMenuItem,
            this.toolStripMenuItem10,
            this.endToolStripMenuItem,
            this.nextPageToolStripMenuItem,
            this.nextStepToolStripMenuItem,
            this.toolStripMenuItem11,
            this.goToCursorToolStripMenuItem});
            this.commandToolStripMenuItem.Name = "commandToolStripMenuItem";
            this.commandToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.commandToolStripMenuItem.Text = "&Playback";
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("playToolStripMenuItem.Image")));
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.ShortcutKeyDisplayString = "Space | Ctrl+Space";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.playToolStripMenuItem.Tag = "1";
            this.playToolStripMenuItem.Text = "&Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // PlayAllStripMenuItem2
            // 
            this.PlayAllStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("PlayAllStripMenuItem2.Image")));
            this.PlayAllStripMenuItem2.Name = "PlayAllStripMenuItem2";
            this.PlayAllStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.PlayAllStripMenuItem2.Size = new System.Drawing.Size(364, 22);
            this.PlayAllStripMenuItem2.Tag = "10";
            this.PlayAllStripMenuItem2.Text = "Play from the be&ginning";
            this.PlayAllStripMenuItem2.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pauseToolStripMenuItem.Image")));
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Space";
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.pauseToolStripMenuItem.Tag = "2";
            this.pauseToolStripMenuItem.Text = "P&ause";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stopToolStripMenuItem.Image")));
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.ShortcutKeyDisplayString = "Space";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.stopToolStripMenuItem.Tag = "0";
            this.stopToolStripMenuItem.Text = "&Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(361, 6);
            // 
            // beginToolStripMenuItem
            // 
            this.beginToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("beginToolStripMenuItem.Image")));
            this.beginToolStripMenuItem.Name = "beginToolStripMenuItem";
            this.beginToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Begin";
            this.beginToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.beginToolStripMenuItem.Tag = "3";
            this.beginToolStripMenuItem.Text = "Go to the &beginning position of the project";
            this.beginToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // previousPageToolStripMenuItem
            // 
            this.previousPageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previousPageToolStripMenuItem.Image")));
            this.previousPageToolStripMenuItem.Name = "previousPageToolStripMenuItem";
            this.previousPageToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.previousPageToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.previousPageToolStripMenuItem.Tag = "8";
            this.previousPageToolStripMenuItem.Text = "P&revious page";
            this.previousPageToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // previousStepToolStripMenuItem
            // 
            this.previousStepToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("previousStepToolStripMenuItem.Image")));
            this.previousStepToolStripMenuItem.Name = "previousStepToolStripMenuItem";
            this.previousStepToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            this.previousStepToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.previousStepToolStripMenuItem.Tag = "6";
            this.previousStepToolStripMenuItem.Text = "Pre&vious step";
            this.previousStepToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(361, 6);
            // 
            // endToolStripMenuItem
            // 
            this.endToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("endToolStripMenuItem.Image")));
            this.endToolStripMenuItem.Name = "endToolStripMenuItem";
            this.endToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+End";
            this.endToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.endToolStripMenuItem.Tag = "4";
            this.endToolStripMenuItem.Text = "Go to the &ending position of the project";
            this.endToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // nextPageToolStripMenuItem
            // 
            this.nextPageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nextPageToolStripMenuItem.Image")));
            this.nextPageToolStripMenuItem.Name = "nextPageToolStripMenuItem";
            this.nextPageToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.nextPageToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.nextPageToolStripMenuItem.Tag = "7";
            this.nextPageToolStripMenuItem.Text = "&Next page";
            this.nextPageToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // nextStepToolStripMenuItem
            // 
            this.nextStepToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nextStepToolStripMenuItem.Image")));
            this.nextStepToolStripMenuItem.Name = "nextStepToolStripMenuItem";
            this.nextStepToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            this.nextStepToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.nextStepToolStripMenuItem.Tag = "5";
            this.nextStepToolStripMenuItem.Text = "Ne&xt step";
            this.nextStepToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(361, 6);
            // 
            // goToCursorToolStripMenuItem
            // 
            this.goToCursorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("goToCursorToolStripMenuItem.Image")));
            this.goToCursorToolStripMenuItem.Name = "goToCursorToolStripMenuItem";
            this.goToCursorToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Back";
            this.goToCursorToolStripMenuItem.Size = new System.Drawing.Size(364, 22);
            this.goToCursorToolStripMenuItem.Tag = "9";
            this.goToCursorToolStripMenuItem.Text = "Go to the &cursor position";
            this.goToCursorToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.toolStripMenuItem3,
            this.cursorTrackingToolStripMenuItem,
            this.disableUndoRedoProcessToolStripMenuItem,
            this.toolStripSeparator6,
            this.languagesToolStripMenuItem,
            this.toolStripSeparator9,
            this.dMXInterfaceToolStripMenuItem,
            this.artNetToolStripMenuItem,
            this.realTimeDMXOutputToolStripMenuItem,
            this.toolStripMenuItem2,
            this.restoreDefaultSettingsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iOTrackToolStripMenuItem,
            this.SerialLinkTrackToolStripMenuItem,
            this.tracksPropertiesToolStripMenuItem,
            this.toolStripSeparator15,
            this.toolStripMenuItemViewAudioTrack,
            this.dMXTrackLabelToolStripMenuItem,
            this.autoHideTrackToolStripMenuItem});
            this.viewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewToolStripMenuItem.Image")));
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // iOTrackToolStripMenuItem
            // 
            this.iOTrackToolStripMenuItem.Checked = true;
            this.iOTrackToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.iOTrackToolStripMenuItem.Name = "iOTrackToolStripMenuItem";
            this.iOTrackToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.iOTrackToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.iOTrackToolStripMenuItem.Text = "&Output contacts";
            this.iOTrackToolStripMenuItem.Click += new System.EventHandler(this.iOTrackToolStripMenuItem_Click);
            // 
            // SerialLinkTrackToolStripMenuItem
            // 
            this.SerialLinkTrackToolStripMenuItem.Checked = true;
            this.SerialLinkTrackToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SerialLinkTrackToolStripMenuItem.Name = "SerialLinkTrackToolStripMenuItem";
            this.SerialLinkTrackToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.SerialLinkTrackToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.SerialLinkTrackToolStripMenuItem.Text = "&Serial link";
            this.SerialLinkTrackToolStripMenuItem.Click += new System.EventHandler(this.iOTrackToolStripMenuItem_Click);
            // 
            // tracksPropertiesToolStripMenuItem
            // 
            this.tracksPropertiesToolStripMenuItem.Checked = true;
            this.tracksPropertiesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tracksPropertiesToolStripMenuItem.Name = "tracksPropertiesToolStripMenuItem";
            this.tracksPropertiesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.tracksPropertiesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.tracksPropertiesToolStripMenuItem.Text = "&Event properties";
            this.tracksPropertiesToolStripMenuItem.Click += new System.EventHandler(this.tracksPropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(225, 6);
            // 
            // toolStripMenuItemViewAudioTrack
            // 
            this.toolStripMenuItemViewAudioTrack.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.audioFileNameToolStripMenuItem,
            this.timeRuleToolStripMenuItem});
            this.toolStripMenuItemViewAudioTrack.Name = "toolStripMenuItemViewAudioTrack";
            this.toolStripMenuItemViewAudioTrack.Size = new System.Drawing.Size(228, 22);
            this.toolStripMenuItemViewAudioTrack.Text = "&Audio/video track";
            // 
            // audioFileNameToolStripMenuItem
            // 
            this.audioFileNameToolStripMenuItem.Checked = true;
            this.audioFileNameToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.audioFileNameToolStripMenuItem.Name = "audioFileNameToolStripMenuItem";
            this.audioFileNameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.audioFileNameToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.audioFileNameToolStripMenuItem.Text = "Audio/video &filename";
            this.audioFileNameToolStripMenuItem.Click += new System.EventHandler(this.WaveformOptionsToolStripMenuItem_Click);
            // 
            // timeRuleToolStripMenuItem
            // 
            this.timeRuleToolStripMenuItem.Checked = true;
            this.timeRuleToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.timeRuleToolStripMenuItem.Name = "timeRuleToolStripMenuItem";
            this.timeRuleToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.timeRuleToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.timeRuleToolStripMenuItem.Text = "&Time rule";
            this.timeRuleToolStripMenuItem.Click += new System.EventHandler(this.WaveformOptionsToolStripMenuItem_Click);
            // 
            // dMXTrackLabelToolStripMenuItem
            // 
            this.dMXTrackLabelToolStripMenuItem.Checked = true;
            this.dMXTrackLabelToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dMXTrackLabelToolStripMenuItem.Name = "dMXTrackLabelToolStripMenuItem";
            this.dMXTrackLabelToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.dMXTrackLabelToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.dMXTrackLabelToolStripMenuItem.Text = "DM&X track label";
            this.dMXTrackLabelToolStripMenuItem.Click += new System.EventHandler(this.EventsTrackOptionsToolStripMenuItem_Click);
            // 
            // autoHideTrackToolStripMenuItem
            // 
            this.autoHideTrackToolStripMenuItem.Name = "autoHideTrackToolStripMenuItem";
            this.autoHideTrackToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
            this.autoHideTrackToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.autoHideTrackToolStripMenuItem.Text = "Auto &hide track events";
            this.autoHideTrackToolStripMenuItem.Click += new System.EventHandler(this.EventsTrackOptionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(265, 6);
            // 
            // cursorTrackingToolStripMenuItem
            // 
            this.cursorTrackingToolStripMenuItem.Checked = true;
            this.cursorTrackingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cursorTrackingToolStripMenuItem.Name = "cursorTrackingToolStripMenuItem";
            this.cursorTrackingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt;
            this.cursorTrackingToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.cursorTrackingToolStripMenuItem.Text = "&Cursor tracking";
            this.cursorTrackingToolStripMenuItem.Click += new System.EventHandler(this.cursorTrackingToolStripMenuItem_Click);
            // 
            // disableUndoRedoProcessToolStripMenuItem
            // 
            this.disableUndoRedoProcessToolStripMenuItem.Name = "disableUndoRedoProcessToolStripMenuItem";
            this.disableUndoRedoProcessToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt;
            this.disableUndoRedoProcessToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.disableUndoRedoProcessToolStripMenuItem.Text = "Disable &Undo/Redo functions";
            this.disableUndoRedoProcessToolStripMenuItem.Click += new System.EventHandler(this.disableUndoRedoProcessToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(265, 6);
            // 
            // languagesToolStripMenuItem
            // 
            this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.germanToolStripMenuItem,
            this.italianToolStripMenuItem,
            this.spanishToolStripMenuItem});
            this.languagesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("languagesToolStripMenuItem.Image")));
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.languagesToolStripMenuItem.Text = "&Languages";
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.Checked = true;
            this.systemToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.systemToolStripMenuItem.Tag = "0";
            this.systemToolStripMenuItem.Text = "(&Default)";
            this.systemToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.englishToolStripMenuItem.Tag = "1";
            this.englishToolStripMenuItem.Text = "&English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            this.frenchToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.frenchToolStripMenuItem.Tag = "2";
            this.frenchToolStripMenuItem.Text = "&French";
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.germanToolStripMenuItem.Tag = "3";
            this.germanToolStripMenuItem.Text = "&German";
            this.germanToolStripMenuItem.Visible = false;
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // italianToolStripMenuItem
            // 
            this.italianToolStripMenuItem.Name = "italianToolStripMenuItem";
            this.italianToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.italianToolStripMenuItem.Tag = "4";
            this.italianToolStripMenuItem.Text = "&Italian";
            this.italianToolStripMenuItem.Visible = false;
            this.italianToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            this.spanishToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.spanishToolStripMenuItem.Tag = "5";
            this.spanishToolStripMenuItem.Text = "&Spanish";
            this.spanishToolStripMenuItem.Visible = false;
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.systemToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(265, 6);
            // 
            // dMXInterfaceToolStripMenuItem
            // 
            this.dMXInterfaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshDMXIntrefaceListToolStripMenuItem,
            this.toolStripMenuItemDMXInterfaceSeparator});
            this.dMXInterfaceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dMXInterfaceToolStripMenuItem.Image")));
            this.dMXInterfaceToolStripMenuItem.Name = "dMXInterfaceToolStripMenuItem";
            this.dMXInterfaceToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.dMXInterfaceToolStripMenuItem.Text = "DMX &Interface";
            // 
            // refreshDMXIntrefaceListToolStripMenuItem
            // 
            this.refreshDMXIntrefaceListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshDMXIntrefaceListToolStripMenuItem.Image")));
            this.refreshDMXIntrefaceListToolStripMenuItem.Name = "refreshDMXIntrefaceListToolStripMenuItem";
            this.refreshDMXIntrefaceListToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.refreshDMXIntrefaceListToolStripMenuItem.Text = "&Refresh the DMX interface list";
            this.refreshDMXIntrefaceListToolStripMenuItem.Click += new System.EventHandler(this.refreshDMXIntrefaceListToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDMXInterfaceSeparator
            // 
            this.toolStripMenuItemDMXInterfaceSeparator.Name = "toolStripMenuItemDMXInterfaceSeparator";
            this.toolStripMenuItemDMXInterfaceSeparator.Size = new System.Drawing.Size(226, 6);
            // 
            // artNetToolStripMenuItem
            // 
            this.artNetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.artNetEnabledToolStripMenuItem,
            this.artNetSettingsToolStripMenuItem});
            this.artNetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("artNetToolStripMenuItem.Image")));
            this.artNetToolStripMenuItem.Name = "artNetToolStripMenuItem";
            this.artNetToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.artNetToolStripMenuItem.Text = "Art-&Net";
            // 
            // artNetEnabledToolStripMenuItem
            // 
            this.artNetEnabledToolStripMenuItem.Name = "artNetEnabledToolStripMenuItem";
            this.artNetEnabledToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.artNetEnabledToolStripMenuItem.Text = "&Enabled";
            this.artNetEnabledToolStripMenuItem.Click += new System.EventHandler(this.artNetEnabledToolStripMenuItem_Click);
            // 
            // artNetSettingsToolStripMenuItem
            // 
            this.artNetSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("artNetSettingsToolStripMenuItem.Image")));
            this.artNetSettingsToolStripMenuItem.Name = "artNetSettingsToolStripMenuItem";
            this.artNetSettingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.artNetSettingsToolStripMenuItem.Text = "&Settings";
            this.artNetSettingsToolStripMenuItem.Click += new System.EventHandler(this.artNetSettingsToolStripMenuItem_Click);
            // 
            // realTimeDMXOutputToolStripMenuItem
            // 
            this.realTimeDMXOutputToolStripMenuItem.Name = "realTimeDMXOutputToolStripMenuItem";
            this.realTimeDMXOutputToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.realTimeDMXOutputToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.realTimeDMXOutputToolStripMenuItem.Text = "&Real time DMX preview";
            this.realTimeDMXOutputToolStripMenuItem.Click += new System.EventHandler(this.realTimeDMXOutputToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(265, 6);
            // 
            // restoreDefaultSettingsToolStripMenuItem
            // 
            this.restoreDefaultSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("restoreDefaultSettingsToolStripMenuItem.Image")));
            this.restoreDefaultSettingsToolStripMenuItem.Name = "restoreDefaultSettingsToolStripMenuItem";
            this.restoreDefaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.restoreDefaultSettingsToolStripMenuItem.Text = "Restore &default settings";
            this.restoreDefaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultSettingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onTheWebToolStripMenuItem,
            this.contactIDALTechnicalSupportToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutIDALToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem1.Text = "&Help";
            // 
            // onTheWebToolStripMenuItem
            // 
            this.onTheWebToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("onTheWebToolStripMenuItem.Image")));
            this.onTheWebToolStripMenuItem.Name = "onTheWebToolStripMenuItem";
            this.onTheWebToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.onTheWebToolStripMenuItem.Text = "&ID-AL home page";
            this.onTheWebToolStripMenuItem.Click += new System.EventHandler(this.onTheWebToolStripMenuItem_Click);
            // 
            // contactIDALTechnicalSupportToolStripMenuItem
            // 
            this.contactIDALTechnicalSupportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contactIDALTechnicalSupportToolStripMenuItem.Image")));
            this.contactIDALTechnicalSupportToolStripMenuItem.Name = "contactIDALTechnicalSupportToolStripMenuItem";
            this.contactIDALTechnicalSupportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.contactIDALTechnicalSupportToolStripMenuItem.Text = "&Contact technical support";
            this.contactIDALTechnicalSupportToolStripMenuItem.Click += new System.EventHandler(this.contactIDALTechnicalSupportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(208, 6);
            // 
            // aboutIDALToolStripMenuItem
            // 
            this.aboutIDALToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutIDALToolStripMenuItem.Image")));
            this.aboutIDALToolStripMenuItem.Name = "aboutIDALToolStripMenuItem";
            this.aboutIDALToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.aboutIDALToolStripMenuItem.Text = "&About";
            this.aboutIDALToolStripMenuItem.Click += new System.EventHandler(this.aboutIDALToolStripMenuItem_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStripMain.Location = new System.Drawing.Point(0, 712);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1016, 22);
            this.statusStripMain.TabIndex = 1;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(Minimal_Track_Height, 17);
            this.toolStripStatusLabel1.Text = "1/1";
            // 
            // toolStripMainToolBar
            // 
            this.toolStripMainToolBar.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMainToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewProject,
            this.toolStripButtonOpenProject,
            this.toolStripButtonSaveProject,
            this.toolStripSeparator2,
            this.toolStripButtonBuildSC2ShowFile,
            this.toolStripButtonBuildSC3ShowFile,
            this.toolStripSeparator1,
            this.toolStripButtonGoBegin,
            this.toolStripButtonPlayAll,
            this.toolStripButtonPlay,
            this.toolStripButtonPause,
            this.toolStripButtonStop,
            this.toolStripButtonGoEnd,
            this.toolStripButtonGoCursor,
            this.toolStripSeparator4,
            this.toolStripButtonPath,
            this.toolStripSeparator11,
            this.toolStripButtonUndo,
            this.toolStripButtonRedo,
            this.toolStripSeparator13,
            this.toolStripButtonCut,
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripSeparator22,
            this.toolStripButtonAddEventAtCursor,
            this.toolStripButtonAddEventAtSelection,
            this.toolStripButtonDelete,
            this.toolStripSeparator10,
            this.toolStripButtonRealTime});
            this.toolStripMainToolBar.Location = new System.Drawing.Point(0, Minimal_Track_Height);
            this.toolStripMainToolBar.Name = "toolStripMainToolBar";
            this.toolStripMainToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMainToolBar.Size = new System.Drawing.Size(1016, 25);
            this.toolStripMainToolBar.TabIndex = 2;
            this.toolStripMainToolBar.Text = "toolStrip1";
            // 
            // toolStripButtonNewProject
            // 
            this.toolStripButtonNewProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewProject.Image")));
            this.toolStripButtonNewProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewProject.Name = "toolStripButtonNewProject";
            this.toolStripButtonNewProject.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNewProject.Text = "Create a new project";
            this.toolStripButtonNewProject.Click += new System.EventHandler(this.newProjectToolStripMenuItem1_Click);
            // 
            // toolStripButtonOpenProject
            // 
            this.toolStripButtonOpenProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenProject.Image")));
            this.toolStripButtonOpenProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenProject.Name = "toolStripButtonOpenProject";
            this.toolStripButtonOpenProject.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpenProject.Text = "Open a project file";
            this.toolStripButtonOpenProject.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // toolStripButtonSaveProject
            // 
            this.toolStripButtonSaveProject.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveProject.Image")));
            this.toolStripButtonSaveProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveProject.Name = "toolStripButtonSaveProject";
            this.toolStripButtonSaveProject.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveProject.Text = "Save the project";
            this.toolStripButtonSaveProject.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonBuildSC2ShowFile
            // 
            this.toolStripButtonBuildSC2ShowFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBuildSC2ShowFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBuildSC2ShowFile.Image")));
            this.toolStripButtonBuildSC2ShowFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBuildSC2ShowFile.Name = "toolStripButtonBuildSC2ShowFile";
            this.toolStripButtonBuildSC2ShowFile.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBuildSC2ShowFile.Text = "Build a Show Control file for Event Player (mkII) (.SC2)";
            this.toolStripButtonBuildSC2ShowFile.Click += new System.EventHandler(this.buildAShowControlFileSC2ToolStripMenuItem_Click);
            // 
            // toolStripButtonBuildSC3ShowFile
            // 
            this.toolStripButtonBuildSC3ShowFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBuildSC3ShowFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBuildSC3ShowFile.Image")));
            this.toolStripButtonBuildSC3ShowFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBuildSC3ShowFile.Name = "toolStripButtonBuildSC3ShowFile";
            this.toolStripButtonBuildSC3ShowFile.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBuildSC3ShowFile.Text = "Build a Show Control file for Event Video Player (.SC3)";
            this.toolStripButtonBuildSC3ShowFile.Click += new System.EventHandler(this.buildAShowControlFileSC3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonGoBegin
            // 
            this.toolStripButtonGoBegin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoBegin.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGoBegin.Image")));
            this.toolStripButtonGoBegin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoBegin.Name = "toolStripButtonGoBegin";
            this.toolStripButtonGoBegin.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoBegin.Tag = "3";
            this.toolStripButtonGoBegin.Text = "Go to the beginning position of the project";
            this.toolStripButtonGoBegin.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripButtonPlayAll
            // 
            this.toolStripButtonPlayAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPlayAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPlayAll.Image")));
            this.toolStripButtonPlayAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlayAll.Name = "toolStripButtonPlayAll";
            this.toolStripButtonPlayAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPlayAll.Tag = "10";
            this.toolStripButtonPlayAll.Text = "Play from the beginning";
            this.toolStripButtonPlayAll.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripButtonPlay
            // 
            this.toolStripButtonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPlay.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPlay.Image")));
            this.toolStripButtonPlay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPlay.Name = "toolStripButtonPlay";
            this.toolStripButtonPlay.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPlay.Tag = "1";
            this.toolStripButtonPlay.Text = "Play";
            this.toolStripButtonPlay.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripButtonPause
            // 
            this.toolStripButtonPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPause.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPause.Image")));
            this.toolStripButtonPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPause.Name = "toolStripButtonPause";
            this.toolStripButtonPause.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPause.Tag = "2";
            this.toolStripButtonPause.Text = "Pause";
            this.toolStripButtonPause.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStop.Image")));
            this.toolStripButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStop.Tag = "0";
            this.toolStripButtonStop.Text = "Stop";
            this.toolStripButtonStop.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripButtonGoEnd
            // 
            this.toolStripButtonGoEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGoEnd.Image")));
            this.toolStripButtonGoEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoEnd.Name = "toolStripButtonGoEnd";
            this.toolStripButtonGoEnd.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoEnd.Tag = "4";
            this.toolStripButtonGoEnd.Text = "Go to the ending position of the project";
            this.toolStripButtonGoEnd.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripButtonGoCursor
            // 
            this.toolStripButtonGoCursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoCursor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGoCursor.Image")));
            this.toolStripButtonGoCursor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoCursor.Name = "toolStripButtonGoCursor";
            this.toolStripButtonGoCursor.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoCursor.Tag = "9";
            this.toolStripButtonGoCursor.Text = "Go to the cursor position";
            this.toolStripButtonGoCursor.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonPath
            // 
            this.toolStripButtonPath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPath.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPath.Image")));
            this.toolStripButtonPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPath.Name = "toolStripButtonPath";
            this.toolStripButtonPath.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPath.Text = "Add/Delete DMX tracks";
            this.toolStripButtonPath.Click += new System.EventHandler(this.newTrackToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUndo.Image")));
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUndo.Text = "Undo";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // toolStripButtonRedo
            // 
            this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRedo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRedo.Image")));
            this.toolStripButtonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRedo.Text = "Redo";
            this.toolStripButtonRedo.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonCut
            // 
            this.toolStripButtonCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCut.Image")));
            this.toolStripButtonCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCut.Name = "toolStripButtonCut";
            this.toolStripButtonCut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCut.Text = "Cut the selection";
            this.toolStripButtonCut.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopy.Image")));
            this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCopy.Text = "Copy the selection";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // toolStripButtonPaste
            // 
            this.toolStripButtonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPaste.Image")));
            this.toolStripButtonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPaste.Text = "Paste at the selected position";
            this.toolStripButtonPaste.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddEventAtCursor
            // 
            this.toolStripButtonAddEventAtCursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddEventAtCursor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddEventAtCursor.Image")));
            this.toolStripButtonAddEventAtCursor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddEventAtCursor.Name = "toolStripButtonAddEventAtCursor";
            this.toolStripButtonAddEventAtCursor.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddEventAtCursor.Text = "Add an event at the cursor position";
            this.toolStripButtonAddEventAtCursor.Click += new System.EventHandler(this.addEventToolStripMenuItem1_Click);
            // 
            // toolStripButtonAddEventAtSelection
            // 
            this.toolStripButtonAddEventAtSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddEventAtSelection.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddEventAtSelection.Image")));
            this.toolStripButtonAddEventAtSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddEventAtSelection.Name = "toolStripButtonAddEventAtSelection";
            this.toolStripButtonAddEventAtSelection.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddEventAtSelection.Text = "Add an event at the selection position";
            this.toolStripButtonAddEventAtSelection.Click += new System.EventHandler(this.addEventToSelectPositionToolStripMenuItem_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Delete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonRealTime
            // 
            this.toolStripButtonRealTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRealTime.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRealTime.Image")));
            this.toolStripButtonRealTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRealTime.Name = "toolStripButtonRealTime";
            this.toolStripButtonRealTime.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRealTime.Text = "Enable or disable the real time DMX preview";
            this.toolStripButtonRealTime.Click += new System.EventHandler(this.realTimeDMXOutputToolStripMenuItem_Click);
            // 
            // timer_Playback_Position
            // 
            this.timer_Playback_Position.Interval = 10;
            this.timer_Playback_Position.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Media Files|*.wav;*.mp3|All Files|*.*";
            // 
            // splitterA2
            // 
            this.splitterA2.BackColor = System.Drawing.SystemColors.Control;
            this.splitterA2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterA2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitterA2.Location = new System.Drawing.Point(0, 419);
            this.splitterA2.Name = "splitterA2";
            this.splitterA2.Size = new System.Drawing.Size(1016, 5);
            this.splitterA2.TabIndex = 30;
            this.splitterA2.TabStop = false;
            // 
            // splitterA1
            // 
            this.splitterA1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitterA1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterA1.Enabled = false;
            this.splitterA1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitterA1.Location = new System.Drawing.Point(0, 418);
            this.splitterA1.Name = "splitterA1";
            this.splitterA1.Size = new System.Drawing.Size(1016, 1);
            this.splitterA1.TabIndex = 31;
            this.splitterA1.TabStop = false;
            // 
            // panelEventProperties
            // 
            this.panelEventProperties.AutoScroll = true;
            this.panelEventProperties.BackColor = System.Drawing.SystemColors.Control;
            this.panelEventProperties.Controls.Add(this.panel28);
            this.panelEventProperties.Controls.Add(this.splitterC1);
            this.panelEventProperties.Controls.Add(this.splitterC2);
            this.panelEventProperties.Controls.Add(this.panelGlobalVideoPreview);
            this.panelEventProperties.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEventProperties.Location = new System.Drawing.Point(0, 424);
            this.panelEventProperties.Name = "panelEventProperties";
            this.panelEventProperties.Size = new System.Drawing.Size(1016, 288);
            this.panelEventProperties.TabIndex = 9;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.panelEventPropertiesCtrl);
            this.panel28.Controls.Add(this.panelEventPropertiesHeader);
            this.panel28.Controls.Add(this.splitterB1);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(644, 288);
            this.panel28.TabIndex = 16;
            // 
            // panelEventPropertiesCtrl
            // 
            this.panelEventPropertiesCtrl.AutoScroll = true;
            this.panelEventPropertiesCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEventPropertiesCtrl.Location = new System.Drawing.Point(0, 26);
            this.panelEventPropertiesCtrl.Name = "panelEventPropertiesCtrl";
            this.panelEventPropertiesCtrl.Size = new System.Drawing.Size(644, 262);
            this.panelEventPropertiesCtrl.TabIndex = 34;
            // 
            // panelEventPropertiesHeader
            // 
            this.panelEventPropertiesHeader.Controls.Add(this.tableLayoutPanelEventPropertiesHeader);
            this.panelEventPropertiesHeader.Controls.Add(this.toolStripEventPropertiesHeader);
            this.panelEventPropertiesHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEventPropertiesHeader.Location = new System.Drawing.Point(0, 1);
            this.panelEventPropertiesHeader.Name = "panelEventPropertiesHeader";
            this.panelEventPropertiesHeader.Size = new System.Drawing.Size(644, 25);
            this.panelEventPropertiesHeader.TabIndex = 33;
            // 
            // tableLayoutPanelEventPropertiesHeader
            // 
            this.tableLayoutPanelEventPropertiesHeader.ColumnCount = 1;
            this.tableLayoutPanelEventPropertiesHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEventPropertiesHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEventPropertiesHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEventPropertiesHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEventPropertiesHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEventPropertiesHeader.Controls.Add(this.pictureBoxEventPropertiesHeader, 0, 0);
            this.tableLayoutPanelEventPropertiesHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEventPropertiesHeader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelEventPropertiesHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelEventPropertiesHeader.Name = "tableLayoutPanelEventPropertiesHeader";
            this.tableLayoutPanelEventPropertiesHeader.RowCount = 1;
            this.tableLayoutPanelEventPropertiesHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEventPropertiesHeader.Size = new System.Drawing.Size(644, 22);
            this.tableLayoutPanelEventPropertiesHeader.TabIndex = 34;
            // 
            // pictureBoxEventPropertiesHeader
            // 
            this.pictureBoxEventPropertiesHeader.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEventPropertiesHeader.Image")));
            this.pictureBoxEventPropertiesHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxEventPropertiesHeader.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxEventPropertiesHeader.Name = "pictureBoxEventPropertiesHeader";
            this.pictureBoxEventPropertiesHeader.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxEventPropertiesHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxEventPropertiesHeader.TabIndex = 6;
            this.pictureBoxEventPropertiesHeader.TabStop = false;
            // 
            // toolStripEventPropertiesHeader
            // 
            this.toolStripEventPropertiesHeader.AutoSize = false;
            this.toolStripEventPropertiesHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripEventPropertiesHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripEventPropertiesHeader.Location = new System.Drawing.Point(0, 22);
            this.toolStripEventPropertiesHeader.Name = "toolStripEventPropertiesHeader";
            this.toolStripEventPropertiesHeader.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripEventPropertiesHeader.Size = new System.Drawing.Size(644, 3);
            this.toolStripEventPropertiesHeader.TabIndex = 32;
            this.toolStripEventPropertiesHeader.Text = "toolStrip5";
            // 
            // splitterB1
            // 
            this.splitterB1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitterB1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterB1.Enabled = false;
            this.splitterB1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitterB1.Location = new System.Drawing.Point(0, 0);
            this.splitterB1.Name = "splitterB1";
            this.splitterB1.Size = new System.Drawing.Size(644, 1);
            this.splitterB1.TabIndex = 30;
            this.splitterB1.TabStop = false;
            // 
            // splitterC1
            // 
            this.splitterC1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitterC1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterC1.Enabled = false;
            this.splitterC1.Location = new System.Drawing.Point(644, 0);
            this.splitterC1.Name = "splitterC1";
            this.splitterC1.Size = new System.Drawing.Size(1, 288);
            this.splitterC1.TabIndex = 23;
            this.splitterC1.TabStop = false;
            // 
            // splitterC2
            // 
            this.splitterC2.BackColor = System.Drawing.SystemColors.Control;
            this.splitterC2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterC2.Location = new System.Drawing.Point(645, 0);
            this.splitterC2.Name = "splitterC2";
            this.splitterC2.Size = new System.Drawing.Size(5, 288);
            this.splitterC2.TabIndex = 22;
            this.splitterC2.TabStop = false;
            // 
            // panelGlobalVideoPreview
            // 
            this.panelGlobalVideoPreview.BackColor = System.Drawing.SystemColors.Control;
            this.panelGlobalVideoPreview.Controls.Add(this.panelVideoPreview);
            this.panelGlobalVideoPreview.Controls.Add(this.splitterD1);
            this.panelGlobalVideoPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelGlobalVideoPreview.Location = new System.Drawing.Point(650, 0);
            this.panelGlobalVideoPreview.Name = "panelGlobalVideoPreview";
            this.panelGlobalVideoPreview.Size = new System.Drawing.Size(366, 288);
            this.panelGlobalVideoPreview.TabIndex = 20;
            // 
            // panelVideoPreview
            // 
            this.panelVideoPreview.Controls.Add(this.vlcControlVideoPreview);
            this.panelVideoPreview.Controls.Add(this.panelVideoPreviewHeader);
            this.panelVideoPreview.Controls.Add(this.splitter1);
            this.panelVideoPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVideoPreview.Location = new System.Drawing.Point(1, 0);
            this.panelVideoPreview.Name = "panelVideoPreview";
            this.panelVideoPreview.Size = new System.Drawing.Size(365, 288);
            this.panelVideoPreview.TabIndex = 17;
            // 
            // vlcControlVideoPreview
            // 
            this.vlcControlVideoPreview.BackColor = System.Drawing.SystemColors.Control;
            this.vlcControlVideoPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vlcControlVideoPreview.Location = new System.Drawing.Point(0, 26);
            this.vlcControlVideoPreview.Name = "vlcControlVideoPreview";
            this.vlcControlVideoPreview.Size = new System.Drawing.Size(365, 262);
            this.vlcControlVideoPreview.Spu = -1;
            this.vlcControlVideoPreview.TabIndex = 34;
            this.vlcControlVideoPreview.Text = "vlcControl1";
            this.vlcControlVideoPreview.VlcLibDirectory = null;
            this.vlcControlVideoPreview.VlcMediaplayerOptions = null;
            this.vlcControlVideoPreview.VlcLibDirectoryNeeded += new System.EventHandler<Vlc.DotNet.Forms.VlcLibDirectoryNeededEventArgs>(this.vlcControlVideoPreview_VlcLibDirectoryNeeded);
            // 
            // panelVideoPreviewHeader
            // 
            this.panelVideoPreviewHeader.Controls.Add(this.tableLayoutPanelVideoPreviewHeader);
            this.panelVideoPreviewHeader.Controls.Add(this.toolStripVideoPreviewHeader);
            this.panelVideoPreviewHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelVideoPreviewHeader.Location = new System.Drawing.Point(0, 1);
            this.panelVideoPreviewHeader.Name = "panelVideoPreviewHeader";
            this.panelVideoPreviewHeader.Size = new System.Drawing.Size(365, 25);
            this.panelVideoPreviewHeader.TabIndex = 33;
            // 
            // tableLayoutPanelVideoPreviewHeader
            // 
            this.tableLayoutPanelVideoPreviewHeader.ColumnCount = 1;
            this.tableLayoutPanelVideoPreviewHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelVideoPreviewHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelVideoPreviewHeader.Controls.Add(this.pictureBoxVideoPreviewHeader, 0, 0);
            this.tableLayoutPanelVideoPreviewHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelVideoPreviewHeader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelVideoPreviewHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelVideoPreviewHeader.Name = "tableLayoutPanelVideoPreviewHeader";
            this.tableLayoutPanelVideoPreviewHeader.RowCount = 1;
            this.tableLayoutPanelVideoPreviewHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelVideoPreviewHeader.Size = new System.Drawing.Size(365, 22);
            this.tableLayoutPanelVideoPreviewHeader.TabIndex = 34;
            // 
            // pictureBoxVideoPreviewHeader
            // 
            this.pictureBoxVideoPreviewHeader.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxVideoPreviewHeader.Image")));
            this.pictureBoxVideoPreviewHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxVideoPreviewHeader.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxVideoPreviewHeader.Name = "pictureBoxVideoPreviewHeader";
            this.pictureBoxVideoPreviewHeader.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxVideoPreviewHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxVideoPreviewHeader.TabIndex = 6;
            this.pictureBoxVideoPreviewHeader.TabStop = false;
            // 
            // toolStripVideoPreviewHeader
            // 
            this.toolStripVideoPreviewHeader.AutoSize = false;
            this.toolStripVideoPreviewHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStripVideoPreviewHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripVideoPreviewHeader.Location = new System.Drawing.Point(0, 22);
            this.toolStripVideoPreviewHeader.Name = "toolStripVideoPreviewHeader";
            this.toolStripVideoPreviewHeader.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripVideoPreviewHeader.Size = new System.Drawing.Size(365, 3);
            this.toolStripVideoPreviewHeader.TabIndex = 32;
            this.toolStripVideoPreviewHeader.Text = "toolStrip1";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(365, 1);
            this.splitter1.TabIndex = 30;
            this.splitter1.TabStop = false;
            // 
            // splitterD1
            // 
            this.splitterD1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitterD1.Enabled = false;
            this.splitterD1.Location = new System.Drawing.Point(0, 0);
            this.splitterD1.Name = "splitterD1";
            this.splitterD1.Size = new System.Drawing.Size(1, 288);
            this.splitterD1.TabIndex = 0;
            this.splitterD1.TabStop = false;
            // 
            // panelGlobalEventTrackSection
            // 
            this.panelGlobalEventTrackSection.Controls.Add(this.panel22);
            this.panelGlobalEventTrackSection.Controls.Add(this.panelIOAndRS232Track);
            this.panelGlobalEventTrackSection.Controls.Add(this.panel20);
            this.panelGlobalEventTrackSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGlobalEventTrackSection.Location = new System.Drawing.Point(0, 131);
            this.panelGlobalEventTrackSection.Name = "panelGlobalEventTrackSection";
            this.panelGlobalEventTrackSection.Size = new System.Drawing.Size(1016, 287);
            this.panelGlobalEventTrackSection.TabIndex = 37;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.SystemColors.Control;
            this.panel22.Controls.Add(this.panel15);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(0, 134);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1016, 136);
            this.panel22.TabIndex = 41;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.Control;
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1016, 136);
            this.panel15.TabIndex = 17;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.panel35);
            this.panel16.Controls.Add(this.panel10);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.toolStrip4);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1016, 136);
            this.panel16.TabIndex = 17;
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel35.Controls.Add(this.panelDMXEventsTrack);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel35.Location = new System.Drawing.Point(192, 3);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(807, 133);
            this.panel35.TabIndex = 23;
            this.panel35.SizeChanged += new System.EventHandler(this.panel35_SizeChanged);
            // 
            // panelDMXEventsTrack
            // 
            this.panelDMXEventsTrack.AllowDrop = true;
            this.panelDMXEventsTrack.AutoScroll = true;
            this.panelDMXEventsTrack.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDMXEventsTrack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDMXEventsTrack.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDMXEventsTrack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelDMXEventsTrack.Location = new System.Drawing.Point(0, 0);
            this.panelDMXEventsTrack.Name = "panelDMXEventsTrack";
            this.panelDMXEventsTrack.Size = new System.Drawing.Size(865, 133);
            this.panelDMXEventsTrack.TabIndex = 23;
            this.panelDMXEventsTrack.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            this.panelDMXEventsTrack.DragOver += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragOver);
            this.panelDMXEventsTrack.Resize += new System.EventHandler(this.panel18_Resize);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.Control;
            this.panel10.Controls.Add(this.vScrollBar1);
            this.panel10.Controls.Add(this.buttonVerZoomUp);
            this.panel10.Controls.Add(this.buttonVerZoomDown);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(999, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(17, 133);
            this.panel10.TabIndex = 20;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vScrollBar1.Enabled = false;
            this.vScrollBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(0, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 99);
            this.vScrollBar1.TabIndex = 4;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            this.vScrollBar1.MouseEnter += new System.EventHandler(this.vScrollBar1_MouseEnter);
            // 
            // buttonVerZoomUp
            // 
            this.buttonVerZoomUp.BackColor = System.Drawing.SystemColors.Control;
            this.buttonVerZoomUp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonVerZoomUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonVerZoomUp.Image")));
            this.buttonVerZoomUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonVerZoomUp.Location = new System.Drawing.Point(0, 99);
            this.buttonVerZoomUp.Name = "buttonVerZoomUp";
            this.buttonVerZoomUp.Size = new System.Drawing.Size(17, 17);
            this.buttonVerZoomUp.TabIndex = 0;
            this.buttonVerZoomUp.TabStop = false;
            this.buttonVerZoomUp.UseVisualStyleBackColor = false;
            this.buttonVerZoomUp.Visible = false;
            // 
            // buttonVerZoomDown
            // 
            this.buttonVerZoomDown.BackColor = System.Drawing.SystemColors.Control;
            this.buttonVerZoomDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonVerZoomDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonVerZoomDown.Image")));
            this.buttonVerZoomDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonVerZoomDown.Location = new System.Drawing.Point(0, 116);
            this.buttonVerZoomDown.Name = "buttonVerZoomDown";
            this.buttonVerZoomDown.Size = new System.Drawing.Size(17, 17);
            this.buttonVerZoomDown.TabIndex = 0;
            this.buttonVerZoomDown.TabStop = false;
            this.buttonVerZoomDown.UseVisualStyleBackColor = false;
            this.buttonVerZoomDown.Visible = false;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.Control;
            this.panel17.Controls.Add(this.panelDMXTrackHeader);
            this.panel17.Controls.Add(this.panel36);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(0, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(192, 133);
            this.panel17.TabIndex = 17;
            // 
            // panelDMXTrackHeader
            // 
            this.panelDMXTrackHeader.AutoScroll = true;
            this.panelDMXTrackHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDMXTrackHeader.Location = new System.Drawing.Point(0, 1);
            this.panelDMXTrackHeader.Name = "panelDMXTrackHeader";
            this.panelDMXTrackHeader.Size = new System.Drawing.Size(241, 132);
            this.panelDMXTrackHeader.TabIndex = 2;
            this.panelDMXTrackHeader.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            this.panelDMXTrackHeader.Resize += new System.EventHandler(this.panel32_Resize);
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.SystemColors.Control;
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(192, 1);
            this.panel36.TabIndex = 1;
            // 
            // toolStrip4
            // 
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip4.Size = new System.Drawing.Size(1016, 3);
            this.toolStrip4.TabIndex = 14;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // panelIOAndRS232Track
            // 
            this.panelIOAndRS232Track.Controls.Add(this.panelIOTrack);
            this.panelIOAndRS232Track.Controls.Add(this.panelRS232Track);
            this.panelIOAndRS232Track.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIOAndRS232Track.Location = new System.Drawing.Point(0, 0);
            this.panelIOAndRS232Track.Name = "panelIOAndRS232Track";
            this.panelIOAndRS232Track.Size = new System.Drawing.Size(1016, 134);
            this.panelIOAndRS232Track.TabIndex = 40;
            // 
            // panelIOTrack
            // 
            this.panelIOTrack.Controls.Add(this.panel14);
            this.panelIOTrack.Controls.Add(this.panel26);
            this.panelIOTrack.Controls.Add(this.panelIOHeader);
            this.panelIOTrack.Controls.Add(this.toolStrip3);
            this.panelIOTrack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelIOTrack.Location = new System.Drawing.Point(0, 0);
            this.panelIOTrack.Name = "panelIOTrack";
            this.panelIOTrack.Size = new System.Drawing.Size(1016, 67);
            this.panelIOTrack.TabIndex = 19;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel14.Controls.Add(this.panelIOEventsTrack);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel14.Location = new System.Drawing.Point(192, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(807, 64);
            this.panel14.TabIndex = 21;
            // 
            // panelIOEventsTrack
            // 
            this.panelIOEventsTrack.AllowDrop = true;
            this.panelIOEventsTrack.AutoScroll = true;
            this.panelIOEventsTrack.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelIOEventsTrack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIOEventsTrack.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelIOEventsTrack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelIOEventsTrack.Location = new System.Drawing.Point(0, 0);
            this.panelIOEventsTrack.Name = "panelIOEventsTrack";
            this.panelIOEventsTrack.Size = new System.Drawing.Size(865, 64);
            this.panelIOEventsTrack.TabIndex = 22;
            this.panelIOEventsTrack.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            this.panelIOEventsTrack.DragOver += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragOver);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.Control;
            this.panel26.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel26.Location = new System.Drawing.Point(999, 3);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(17, 64);
            this.panel26.TabIndex = 20;
            // 
            // panelIOHeader
            // 
            this.panelIOHeader.AllowDrop = true;
            this.panelIOHeader.BackColor = System.Drawing.SystemColors.Control;
            this.panelIOHeader.Controls.Add(this.tableLayoutPanelIOHeader);
            this.panelIOHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelIOHeader.Location = new System.Drawing.Point(0, 3);
            this.panelIOHeader.Name = "panelIOHeader";
            this.panelIOHeader.Size = new System.Drawing.Size(192, 64);
            this.panelIOHeader.TabIndex = 17;
            this.panelIOHeader.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            this.panelIOHeader.DragOver += new System.Windows.Forms.DragEventHandler(this.HeaderTrack_DragOver3);
            // 
            // tableLayoutPanelIOHeader
            // 
            this.tableLayoutPanelIOHeader.AllowDrop = true;
            this.tableLayoutPanelIOHeader.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelIOHeader.ColumnCount = 1;
            this.tableLayoutPanelIOHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIOHeader.Controls.Add(this.tableLayoutPanelIOToolBar, 0, 0);
            this.tableLayoutPanelIOHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIOHeader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelIOHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIOHeader.Name = "tableLayoutPanelIOHeader";
            this.tableLayoutPanelIOHeader.RowCount = 2;
            this.tableLayoutPanelIOHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelIOHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIOHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelIOHeader.Size = new System.Drawing.Size(192, 64);
            this.tableLayoutPanelIOHeader.TabIndex = 2;
            this.tableLayoutPanelIOHeader.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            this.tableLayoutPanelIOHeader.DragOver += new System.Windows.Forms.DragEventHandler(this.HeaderTrack_DragOver3);
            this.tableLayoutPanelIOHeader.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            // 
            // tableLayoutPanelIOToolBar
            // 
            this.tableLayoutPanelIOToolBar.ColumnCount = 5;
            this.tableLayoutPanelIOToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIOToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelIOToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelIOToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelIOToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelIOToolBar.Controls.Add(this.pictureBoxIOIcon, 0, 0);
            this.tableLayoutPanelIOToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIOToolBar.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelIOToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIOToolBar.Name = "tableLayoutPanelIOToolBar";
            this.tableLayoutPanelIOToolBar.RowCount = 1;
            this.tableLayoutPanelIOToolBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIOToolBar.Size = new System.Drawing.Size(192, 26);
            this.tableLayoutPanelIOToolBar.TabIndex = 2;
            this.tableLayoutPanelIOToolBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            // 
            // pictureBoxIOIcon
            // 
            this.pictureBoxIOIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIOIcon.Image")));
            this.pictureBoxIOIcon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxIOIcon.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxIOIcon.Name = "pictureBoxIOIcon";
            this.pictureBoxIOIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxIOIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxIOIcon.TabIndex = 6;
            this.pictureBoxIOIcon.TabStop = false;
            this.pictureBoxIOIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip3.Size = new System.Drawing.Size(1016, 3);
            this.toolStrip3.TabIndex = 14;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // panelRS232Track
            // 
            this.panelRS232Track.Controls.Add(this.panel7);
            this.panelRS232Track.Controls.Add(this.panel30);
            this.panelRS232Track.Controls.Add(this.panelRS232Header);
            this.panelRS232Track.Controls.Add(this.toolStrip2);
            this.panelRS232Track.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRS232Track.Location = new System.Drawing.Point(0, 67);
            this.panelRS232Track.Name = "panelRS232Track";
            this.panelRS232Track.Size = new System.Drawing.Size(1016, 67);
            this.panelRS232Track.TabIndex = 18;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel7.Controls.Add(this.panelRS232EventsTrack);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel7.Location = new System.Drawing.Point(192, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(807, 64);
            this.panel7.TabIndex = 21;
            // 
            // panelRS232EventsTrack
            // 
            this.panelRS232EventsTrack.AllowDrop = true;
            this.panelRS232EventsTrack.AutoScroll = true;
            this.panelRS232EventsTrack.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelRS232EventsTrack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRS232EventsTrack.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRS232EventsTrack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelRS232EventsTrack.Location = new System.Drawing.Point(0, 0);
            this.panelRS232EventsTrack.Name = "panelRS232EventsTrack";
            this.panelRS232EventsTrack.Size = new System.Drawing.Size(865, 64);
            this.panelRS232EventsTrack.TabIndex = 22;
            this.panelRS232EventsTrack.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            this.panelRS232EventsTrack.DragOver += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragOver);
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.SystemColors.Control;
            this.panel30.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel30.Location = new System.Drawing.Point(999, 3);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(17, 64);
            this.panel30.TabIndex = 20;
            // 
            // panelRS232Header
            // 
            this.panelRS232Header.BackColor = System.Drawing.SystemColors.Control;
            this.panelRS232Header.Controls.Add(this.tableLayoutPanelRS232Header);
            this.panelRS232Header.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRS232Header.Location = new System.Drawing.Point(0, 3);
            this.panelRS232Header.Name = "panelRS232Header";
            this.panelRS232Header.Size = new System.Drawing.Size(192, 64);
            this.panelRS232Header.TabIndex = 17;
            // 
            // tableLayoutPanelRS232Header
            // 
            this.tableLayoutPanelRS232Header.AllowDrop = true;
            this.tableLayoutPanelRS232Header.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelRS232Header.ColumnCount = 1;
            this.tableLayoutPanelRS232Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRS232Header.Controls.Add(this.tableLayoutPanelRS232ToolBar, 0, 0);
            this.tableLayoutPanelRS232Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRS232Header.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRS232Header.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRS232Header.Name = "tableLayoutPanelRS232Header";
            this.tableLayoutPanelRS232Header.RowCount = 2;
            this.tableLayoutPanelRS232Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRS232Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRS232Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRS232Header.Size = new System.Drawing.Size(192, 64);
            this.tableLayoutPanelRS232Header.TabIndex = 3;
            this.tableLayoutPanelRS232Header.DragEnter += new System.Windows.Forms.DragEventHandler(this.FromAEventsTrack_DragEnter);
            this.tableLayoutPanelRS232Header.DragOver += new System.Windows.Forms.DragEventHandler(this.HeaderTrack_DragOver3);
            this.tableLayoutPanelRS232Header.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            // 
            // tableLayoutPanelRS232ToolBar
            // 
            this.tableLayoutPanelRS232ToolBar.ColumnCount = 5;
            this.tableLayoutPanelRS232ToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRS232ToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRS232ToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRS232ToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRS232ToolBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelRS232ToolBar.Controls.Add(this.pictureBoxRS232Icon, 0, 0);
            this.tableLayoutPanelRS232ToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRS232ToolBar.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRS232ToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRS232ToolBar.Name = "tableLayoutPanelRS232ToolBar";
            this.tableLayoutPanelRS232ToolBar.RowCount = 1;
            this.tableLayoutPanelRS232ToolBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRS232ToolBar.Size = new System.Drawing.Size(192, 26);
            this.tableLayoutPanelRS232ToolBar.TabIndex = 2;
            this.tableLayoutPanelRS232ToolBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            // 
            // pictureBoxRS232Icon
            // 
            this.pictureBoxRS232Icon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRS232Icon.Image")));
            this.pictureBoxRS232Icon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxRS232Icon.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxRS232Icon.Name = "pictureBoxRS232Icon";
            this.pictureBoxRS232Icon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxRS232Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxRS232Icon.TabIndex = 6;
            this.pictureBoxRS232Icon.TabStop = false;
            this.pictureBoxRS232Icon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectedHeaderOfTrack_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1016, 3);
            this.toolStrip2.TabIndex = 14;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.panel8);
            this.panel20.Controls.Add(this.panel21);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(0, 270);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1016, 17);
            this.panel20.TabIndex = 39;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.Controls.Add(this.hScrollBarEventsTrack);
            this.panel8.Controls.Add(this.buttonHorZoomUp);
            this.panel8.Controls.Add(this.buttonHorZoomDown);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(200, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(816, 17);
            this.panel8.TabIndex = 19;
            // 
            // hScrollBarEventsTrack
            // 
            this.hScrollBarEventsTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hScrollBarEventsTrack.Enabled = false;
            this.hScrollBarEventsTrack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hScrollBarEventsTrack.LargeChange = 1;
            this.hScrollBarEventsTrack.Location = new System.Drawing.Point(0, 0);
            this.hScrollBarEventsTrack.Name = "hScrollBarEventsTrack";
            this.hScrollBarEventsTrack.Size = new System.Drawing.Size(765, 17);
            this.hScrollBarEventsTrack.TabIndex = 4;
            this.hScrollBarEventsTrack.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            this.hScrollBarEventsTrack.MouseEnter += new System.EventHandler(this.hScrollBar1_MouseEnter);
            this.hScrollBarEventsTrack.Resize += new System.EventHandler(this.hScrollBar1_ValueChanged);
            // 
            // buttonHorZoomUp
            // 
            this.buttonHorZoomUp.BackColor = System.Drawing.SystemColors.Control;
            this.buttonHorZoomUp.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonHorZoomUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHorZoomUp.Image")));
            this.buttonHorZoomUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHorZoomUp.Location = new System.Drawing.Point(765, 0);
            this.buttonHorZoomUp.Name = "buttonHorZoomUp";
            this.buttonHorZoomUp.Size = new System.Drawing.Size(17, 17);
            this.buttonHorZoomUp.TabIndex = 0;
            this.buttonHorZoomUp.TabStop = false;
            this.buttonHorZoomUp.Tag = "False";
            this.buttonHorZoomUp.UseVisualStyleBackColor = false;
            this.buttonHorZoomUp.Click += new System.EventHandler(this.zoomToolStripMenuItem1_Click);
            // 
            // buttonHorZoomDown
            // 
            this.buttonHorZoomDown.BackColor = System.Drawing.SystemColors.Control;
            this.buttonHorZoomDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonHorZoomDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonHorZoomDown.Image")));
            this.buttonHorZoomDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonHorZoomDown.Location = new System.Drawing.Point(782, 0);
            this.buttonHorZoomDown.Name = "buttonHorZoomDown";
            this.buttonHorZoomDown.Size = new System.Drawing.Size(17, 17);
            this.buttonHorZoomDown.TabIndex = 0;
            this.buttonHorZoomDown.TabStop = false;
            this.buttonHorZoomDown.Tag = "True";
            this.buttonHorZoomDown.UseVisualStyleBackColor = false;
            this.buttonHorZoomDown.Click += new System.EventHandler(this.zoomToolStripMenuItem1_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.Control;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(799, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(17, 17);
            this.panel9.TabIndex = 1;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.SystemColors.Control;
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(200, 17);
            this.panel21.TabIndex = 17;
            // 
            // panelWavefromHeader
            // 
            this.panelWavefromHeader.Controls.Add(this.labelPlayerStep);
            this.panelWavefromHeader.Controls.Add(this.labelPlayerDuration);
            this.panelWavefromHeader.Controls.Add(this.labelPlayerPos);
            this.panelWavefromHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelWavefromHeader.Location = new System.Drawing.Point(0, 0);
            this.panelWavefromHeader.Name = "panelWavefromHeader";
            this.panelWavefromHeader.Size = new System.Drawing.Size(192, 82);
            this.panelWavefromHeader.TabIndex = 0;
            // 
            // labelPlayerStep
            // 
            this.labelPlayerStep.AutoSize = true;
            this.labelPlayerStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelPlayerStep.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelPlayerStep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPlayerStep.Location = new System.Drawing.Point(81, 31);
            this.labelPlayerStep.Name = "labelPlayerStep";
            this.labelPlayerStep.Size = new System.Drawing.Size(30, 13);
            this.labelPlayerStep.TabIndex = 4;
            this.labelPlayerStep.Text = "(0/0)";
            // 
            // labelPlayerDuration
            // 
            this.labelPlayerDuration.AutoSize = true;
            this.labelPlayerDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.labelPlayerDuration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPlayerDuration.Location = new System.Drawing.Point(5, 31);
            this.labelPlayerDuration.Name = "labelPlayerDuration";
            this.labelPlayerDuration.Size = new System.Drawing.Size(70, 13);
            this.labelPlayerDuration.TabIndex = 3;
            this.labelPlayerDuration.Text = "00:00:00.000";
            // 
            // labelPlayerPos
            // 
            this.labelPlayerPos.AutoSize = true;
            this.labelPlayerPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.labelPlayerPos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPlayerPos.Location = new System.Drawing.Point(3, 2);
            this.labelPlayerPos.Name = "labelPlayerPos";
            this.labelPlayerPos.Size = new System.Drawing.Size(148, 29);
            this.labelPlayerPos.TabIndex = 2;
            this.labelPlayerPos.Text = "00:00:00.000";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.SystemColors.Control;
            this.panel29.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel29.Location = new System.Drawing.Point(999, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(17, 82);
            this.panel29.TabIndex = 3;
            // 
            // panelGlobalAudioTrackSection
            // 
            this.panelGlobalAudioTrackSection.BackColor = System.Drawing.SystemColors.Control;
            this.panelGlobalAudioTrackSection.Controls.Add(this.panelWaveformTrack);
            this.panelGlobalAudioTrackSection.Controls.Add(this.panel29);
            this.panelGlobalAudioTrackSection.Controls.Add(this.panelWavefromHeader);
            this.panelGlobalAudioTrackSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGlobalAudioTrackSection.Location = new System.Drawing.Point(0, 49);
            this.panelGlobalAudioTrackSection.Name = "panelGlobalAudioTrackSection";
            this.panelGlobalAudioTrackSection.Size = new System.Drawing.Size(1016, 82);
            this.panelGlobalAudioTrackSection.TabIndex = 5;
            // 
            // panelWaveformTrack
            // 
            this.panelWaveformTrack.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelWaveformTrack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWaveformTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWaveformTrack.Location = new System.Drawing.Point(192, 0);
            this.panelWaveformTrack.Name = "panelWaveformTrack";
            this.panelWaveformTrack.Size = new System.Drawing.Size(807, 82);
            this.panelWaveformTrack.TabIndex = 5;
            this.panelWaveformTrack.Resize += new System.EventHandler(this.panel31_Resize);
            // 
            // panelCursor
            // 
            this.panelCursor.BackColor = System.Drawing.Color.Red;
            this.panelCursor.Enabled = false;
            this.panelCursor.Location = new System.Drawing.Point(320, 27);
            this.panelCursor.Name = "panelCursor";
            this.panelCursor.Size = new System.Drawing.Size(2, 32);
            this.panelCursor.TabIndex = 41;
            // 
            // panelTrackIconContainer
            // 
            this.panelTrackIconContainer.Controls.Add(this.pictureBox10);
            this.panelTrackIconContainer.Controls.Add(this.pictureBox9);
            this.panelTrackIconContainer.Location = new System.Drawing.Point(403, 0);
            this.panelTrackIconContainer.Name = "panelTrackIconContainer";
            this.panelTrackIconContainer.Size = new System.Drawing.Size(172, 21);
            this.panelTrackIconContainer.TabIndex = 38;
            this.panelTrackIconContainer.Visible = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox10.Location = new System.Drawing.Point(144, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(16, 16);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 21;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox9.Location = new System.Drawing.Point(128, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(16, 16);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 20;
            this.pictureBox9.TabStop = false;
            // 
            // contextMenuStripEventsTrack
            // 
            this.contextMenuStripEventsTrack.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EventsTrack_ToolStripMenuItem_AddEvent,
            this.EventsTrack_ToolStripMenuItem_DeleteEvent,
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents,
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack,
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents,
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack,
            this.EventsTrack_ToolStripSeparator1,
            this.EventsTrack_ToolStripMenuItem_Cut,
            this.EventsTrack_ToolStripMenuItem_Copy,
            this.EventsTrack_ToolStripMenuItem_Paste,
            this.EventsTrack_ToolStripSeparator2,
            this.EventsTrack_ToolStripMenuItem_InsertEmpty,
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection,
            this.EventsTrack_ToolStripSeparatorLast});
            this.contextMenuStripEventsTrack.Name = "contextMenuStrip1";
            this.contextMenuStripEventsTrack.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripEventsTrack.Size = new System.Drawing.Size(289, 264);
            // 
            // EventsTrack_ToolStripMenuItem_AddEvent
            // 
            this.EventsTrack_ToolStripMenuItem_AddEvent.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_AddEvent.Image")));
            this.EventsTrack_ToolStripMenuItem_AddEvent.Name = "EventsTrack_ToolStripMenuItem_AddEvent";
            this.EventsTrack_ToolStripMenuItem_AddEvent.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_AddEvent.Text = "Add an event at this position";
            this.EventsTrack_ToolStripMenuItem_AddEvent.Click += new System.EventHandler(this.addEventToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripMenuItem_DeleteEvent
            // 
            this.EventsTrack_ToolStripMenuItem_DeleteEvent.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_DeleteEvent.Image")));
            this.EventsTrack_ToolStripMenuItem_DeleteEvent.Name = "EventsTrack_ToolStripMenuItem_DeleteEvent";
            this.EventsTrack_ToolStripMenuItem_DeleteEvent.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_DeleteEvent.Text = "Delete";
            this.EventsTrack_ToolStripMenuItem_DeleteEvent.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripMenuItem_SelectAllEvents
            // 
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_SelectAllEvents.Image")));
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents.Name = "EventsTrack_ToolStripMenuItem_SelectAllEvents";
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents.Text = "Select all tracks of the project";
            this.EventsTrack_ToolStripMenuItem_SelectAllEvents.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack
            // 
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Image")));
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Name = "EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack";
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Text = "Select all the track";
            this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Click += new System.EventHandler(this.EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack_Click);
            // 
            // EventsTrack_ToolStripMenuItem_UnselectAllEvents
            // 
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_UnselectAllEvents.Image")));
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents.Name = "EventsTrack_ToolStripMenuItem_UnselectAllEvents";
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents.Text = "Deselect all tracks of the project";
            this.EventsTrack_ToolStripMenuItem_UnselectAllEvents.Click += new System.EventHandler(this.DeselectAllEventsToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack
            // 
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Image")));
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Name = "EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack";
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Text = "Deselect all the track";
            this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Click += new System.EventHandler(this.EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack_Click);
            // 
            // EventsTrack_ToolStripSeparator1
            // 
            this.EventsTrack_ToolStripSeparator1.Name = "EventsTrack_ToolStripSeparator1";
            this.EventsTrack_ToolStripSeparator1.Size = new System.Drawing.Size(285, 6);
            // 
            // EventsTrack_ToolStripMenuItem_Cut
            // 
            this.EventsTrack_ToolStripMenuItem_Cut.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_Cut.Image")));
            this.EventsTrack_ToolStripMenuItem_Cut.Name = "EventsTrack_ToolStripMenuItem_Cut";
            this.EventsTrack_ToolStripMenuItem_Cut.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_Cut.Text = "Cut the selection";
            this.EventsTrack_ToolStripMenuItem_Cut.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // EventsTrack_ToolStripMenuItem_Copy
            // 
            this.EventsTrack_ToolStripMenuItem_Copy.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_Copy.Image")));
            this.EventsTrack_ToolStripMenuItem_Copy.Name = "EventsTrack_ToolStripMenuItem_Copy";
            this.EventsTrack_ToolStripMenuItem_Copy.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_Copy.Text = "Copy the selection";
            this.EventsTrack_ToolStripMenuItem_Copy.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // EventsTrack_ToolStripMenuItem_Paste
            // 
            this.EventsTrack_ToolStripMenuItem_Paste.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_Paste.Image")));
            this.EventsTrack_ToolStripMenuItem_Paste.Name = "EventsTrack_ToolStripMenuItem_Paste";
            this.EventsTrack_ToolStripMenuItem_Paste.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_Paste.Text = "Paste at this position";
            this.EventsTrack_ToolStripMenuItem_Paste.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripSeparator2
            // 
            this.EventsTrack_ToolStripSeparator2.Name = "EventsTrack_ToolStripSeparator2";
            this.EventsTrack_ToolStripSeparator2.Size = new System.Drawing.Size(285, 6);
            // 
            // EventsTrack_ToolStripMenuItem_InsertEmpty
            // 
            this.EventsTrack_ToolStripMenuItem_InsertEmpty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition,
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning,
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor});
            this.EventsTrack_ToolStripMenuItem_InsertEmpty.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_InsertEmpty.Image")));
            this.EventsTrack_ToolStripMenuItem_InsertEmpty.Name = "EventsTrack_ToolStripMenuItem_InsertEmpty";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_InsertEmpty.Text = "Insert an empty space";
            // 
            // EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition
            // 
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Image")));
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Name = "EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Size = new System.Drawing.Size(188, 22);
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Text = "At this position";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Click += new System.EventHandler(this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition_Click);
            // 
            // EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning
            // 
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Image")));
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Name = "EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Size = new System.Drawing.Size(188, 22);
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Text = "At the beginning";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Click += new System.EventHandler(this.fromBeginningToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor
            // 
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Image")));
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Name = "EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Size = new System.Drawing.Size(188, 22);
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Text = "At the cursor position";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Click += new System.EventHandler(this.fromCursorPositionToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection
            // 
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Image = ((System.Drawing.Image)(resources.GetObject("EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Image")));
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Name = "EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Size = new System.Drawing.Size(288, 22);
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Text = "Insert an empty space from the selection";
            this.EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Click += new System.EventHandler(this.insertEmptySpaceFromSelectionToolStripMenuItem_Click);
            // 
            // EventsTrack_ToolStripSeparatorLast
            // 
            this.EventsTrack_ToolStripSeparatorLast.Name = "EventsTrack_ToolStripSeparatorLast";
            this.EventsTrack_ToolStripSeparatorLast.Size = new System.Drawing.Size(285, 6);
            // 
            // contextMenuStripHeaderEventsTrack
            // 
            this.contextMenuStripHeaderEventsTrack.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Header_ToolStripMenuItem_DMXPatch,
            this.Header_ToolStripMenuItem_DeleteTrack,
            this.Header_ToolStripSeparator1,
            this.Header_ToolStripMenuItem_Color,
            this.Header_ToolStripSeparator2,
            this.Header_ToolStripMenuItem_MoveUp,
            this.Header_ToolStripMenuItem_MoveDown,
            this.Header_ToolStripSeparator3,
            this.Header_ToolStripMenuItem_EnlargeAllTracks,
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack,
            this.Header_toolStripMenuItem_ReduceAllTracks,
            this.Header_ToolStripMenuItem_ReduceSelectedTrack});
            this.contextMenuStripHeaderEventsTrack.Name = "contextMenuStrip2";
            this.contextMenuStripHeaderEventsTrack.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStripHeaderEventsTrack.Size = new System.Drawing.Size(198, 220);
            // 
            // Header_ToolStripMenuItem_DMXPatch
            // 
            this.Header_ToolStripMenuItem_DMXPatch.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_DMXPatch.Image")));
            this.Header_ToolStripMenuItem_DMXPatch.Name = "Header_ToolStripMenuItem_DMXPatch";
            this.Header_ToolStripMenuItem_DMXPatch.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_DMXPatch.Text = "Add/Delete DMX tracks";
            this.Header_ToolStripMenuItem_DMXPatch.Click += new System.EventHandler(this.newTrackToolStripMenuItem_Click);
            // 
            // Header_ToolStripMenuItem_DeleteTrack
            // 
            this.Header_ToolStripMenuItem_DeleteTrack.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_DeleteTrack.Image")));
            this.Header_ToolStripMenuItem_DeleteTrack.Name = "Header_ToolStripMenuItem_DeleteTrack";
            this.Header_ToolStripMenuItem_DeleteTrack.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_DeleteTrack.Text = "Delete the track";
            // 
            // Header_ToolStripSeparator1
            // 
            this.Header_ToolStripSeparator1.Name = "Header_ToolStripSeparator1";
            this.Header_ToolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // Header_ToolStripMenuItem_Color
            // 
            this.Header_ToolStripMenuItem_Color.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_Color.Image")));
            this.Header_ToolStripMenuItem_Color.Name = "Header_ToolStripMenuItem_Color";
            this.Header_ToolStripMenuItem_Color.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_Color.Text = "Track color";
            this.Header_ToolStripMenuItem_Color.DropDownClosed += new System.EventHandler(this.colorToolStripMenuItem_DropDownClosed);
            this.Header_ToolStripMenuItem_Color.DropDownOpening += new System.EventHandler(this.colorToolStripMenuItem_DropDownOpening);
            // 
            // Header_ToolStripSeparator2
            // 
            this.Header_ToolStripSeparator2.Name = "Header_ToolStripSeparator2";
            this.Header_ToolStripSeparator2.Size = new System.Drawing.Size(194, 6);
            // 
            // Header_ToolStripMenuItem_MoveUp
            // 
            this.Header_ToolStripMenuItem_MoveUp.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_MoveUp.Image")));
            this.Header_ToolStripMenuItem_MoveUp.Name = "Header_ToolStripMenuItem_MoveUp";
            this.Header_ToolStripMenuItem_MoveUp.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_MoveUp.Text = "Move the track up";
            this.Header_ToolStripMenuItem_MoveUp.Click += new System.EventHandler(this.TrackHeaderContextualMenuUpToolStripMenuItem_Click);
            // 
            // Header_ToolStripMenuItem_MoveDown
            // 
            this.Header_ToolStripMenuItem_MoveDown.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_MoveDown.Image")));
            this.Header_ToolStripMenuItem_MoveDown.Name = "Header_ToolStripMenuItem_MoveDown";
            this.Header_ToolStripMenuItem_MoveDown.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_MoveDown.Text = "Move the track down";
            this.Header_ToolStripMenuItem_MoveDown.Click += new System.EventHandler(this.TrackHeaderContextualMenuDownToolStripMenuItem_Click);
            // 
            // Header_ToolStripSeparator3
            // 
            this.Header_ToolStripSeparator3.Name = "Header_ToolStripSeparator3";
            this.Header_ToolStripSeparator3.Size = new System.Drawing.Size(194, 6);
            // 
            // Header_ToolStripMenuItem_EnlargeAllTracks
            // 
            this.Header_ToolStripMenuItem_EnlargeAllTracks.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_EnlargeAllTracks.Image")));
            this.Header_ToolStripMenuItem_EnlargeAllTracks.Name = "Header_ToolStripMenuItem_EnlargeAllTracks";
            this.Header_ToolStripMenuItem_EnlargeAllTracks.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_EnlargeAllTracks.Text = "Enlarge all tracks";
            this.Header_ToolStripMenuItem_EnlargeAllTracks.Click += new System.EventHandler(this.enlargeAllTracksToolStripMenuItem_Click);
            // 
            // Header_ToolStripMenuItem_EnlargeSelectedTrack
            // 
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_EnlargeSelectedTrack.Image")));
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack.Name = "Header_ToolStripMenuItem_EnlargeSelectedTrack";
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack.Text = "Enlarge the track";
            this.Header_ToolStripMenuItem_EnlargeSelectedTrack.Click += new System.EventHandler(this.enlargeSelectedTrackToolStripMenuItem_Click);
            // 
            // Header_toolStripMenuItem_ReduceAllTracks
            // 
            this.Header_toolStripMenuItem_ReduceAllTracks.Image = ((System.Drawing.Image)(resources.GetObject("Header_toolStripMenuItem_ReduceAllTracks.Image")));
            this.Header_toolStripMenuItem_ReduceAllTracks.Name = "Header_toolStripMenuItem_ReduceAllTracks";
            this.Header_toolStripMenuItem_ReduceAllTracks.Size = new System.Drawing.Size(197, 22);
            this.Header_toolStripMenuItem_ReduceAllTracks.Text = "Reduce all tracks";
            this.Header_toolStripMenuItem_ReduceAllTracks.Click += new System.EventHandler(this.reduceAllTracksToolStripMenuItem_Click);
            // 
            // Header_ToolStripMenuItem_ReduceSelectedTrack
            // 
            this.Header_ToolStripMenuItem_ReduceSelectedTrack.Image = ((System.Drawing.Image)(resources.GetObject("Header_ToolStripMenuItem_ReduceSelectedTrack.Image")));
            this.Header_ToolStripMenuItem_ReduceSelectedTrack.Name = "Header_ToolStripMenuItem_ReduceSelectedTrack";
            this.Header_ToolStripMenuItem_ReduceSelectedTrack.Size = new System.Drawing.Size(197, 22);
            this.Header_ToolStripMenuItem_ReduceSelectedTrack.Text = "Reduce the track";
            this.Header_ToolStripMenuItem_ReduceSelectedTrack.Click += new System.EventHandler(this.reduceSelectedTrackToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.panelCursor);
            this.Controls.Add(this.panelGlobalEventTrackSection);
            this.Controls.Add(this.splitterA1);
            this.Controls.Add(this.splitterA2);
            this.Controls.Add(this.panelTrackIconContainer);
            this.Controls.Add(this.panelEventProperties);
            this.Controls.Add(this.panelGlobalAudioTrackSection);
            this.Controls.Add(this.toolStripMainToolBar);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMainMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.menuStripMainMenu.ResumeLayout(false);
            this.menuStripMainMenu.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.toolStripMainToolBar.ResumeLayout(false);
            this.toolStripMainToolBar.PerformLayout();
            this.panelEventProperties.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panelEventPropertiesHeader.ResumeLayout(false);
            this.tableLayoutPanelEventPropertiesHeader.ResumeLayout(false);
            this.tableLayoutPanelEventPropertiesHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventPropertiesHeader)).EndInit();
            this.panelGlobalVideoPreview.ResumeLayout(false);
            this.panelVideoPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vlcControlVideoPreview)).EndInit();
            this.panelVideoPreviewHeader.ResumeLayout(false);
            this.tableLayoutPanelVideoPreviewHeader.ResumeLayout(false);
            this.tableLayoutPanelVideoPreviewHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideoPreviewHeader)).EndInit();
            this.panelGlobalEventTrackSection.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panelIOAndRS232Track.ResumeLayout(false);
            this.panelIOTrack.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panelIOHeader.ResumeLayout(false);
            this.tableLayoutPanelIOHeader.ResumeLayout(false);
            this.tableLayoutPanelIOToolBar.ResumeLayout(false);
            this.tableLayoutPanelIOToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIOIcon)).EndInit();
            this.panelRS232Track.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panelRS232Header.ResumeLayout(false);
            this.tableLayoutPanelRS232Header.ResumeLayout(false);
            this.tableLayoutPanelRS232ToolBar.ResumeLayout(false);
            this.tableLayoutPanelRS232ToolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRS232Icon)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panelWavefromHeader.ResumeLayout(false);
            this.panelWavefromHeader.PerformLayout();
            this.panelGlobalAudioTrackSection.ResumeLayout(false);
            this.panelTrackIconContainer.ResumeLayout(false);
            this.panelTrackIconContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.contextMenuStripEventsTrack.ResumeLayout(false);
            this.contextMenuStripHeaderEventsTrack.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
