using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region Interface state

        /// <summary>
        /// Enables each menu item and toolbar button only when its handler can act: a project, a
        /// media or duration (steps), a selected track, a selection zone, selected events, events
        /// on the clipboard, an undo or redo step. It also writes the recent projects into the
        /// File menu. It can run before the track panels exist, since it only reads them once a
        /// project is open.
        /// </summary>
        private void AffectStateOfInterface()
        {
            bool lHasProject = (MyProject != null);
            // Events can only exist once a media file or a duration has given the project steps.
            bool lHasMedia = lHasProject && (MaxNumOfStep > 0);
            bool lHasDMXTracks = lHasMedia && (MyProject.DMXDevicesList.Count > 0);
            bool lTrackIsSelected = lHasMedia && (LastSelectedDevice != null) && TrackIsSelected();
            int lIndexOfDMXTrack = lTrackIsSelected ? MyProject.DMXDevicesList.IndexOf(LastSelectedDevice) : -1;
            int lFirstStep = 0;
            int lNumberOfStep = 0;
            bool lAreaIsSelected = lHasMedia && AreaIsSelected(ref lFirstStep, ref lNumberOfStep);
            bool lEventIsSelected = lHasMedia && EventIsSelected();
            ClassDevice lEmptyStepDevice = null;
            int lEmptyStep = 0;
            bool lOneEmptyStepIsSelected = lTrackIsSelected && OnlyOneEmptyStepIsSelected(ref lEmptyStepDevice, ref lEmptyStep) && (lEmptyStep <= MaxNumOfStep);
            bool lClipboardHasEvents = lHasMedia && ClipboardHasEvents();
            int lHistoIndex = UndoRedoList.IndexOf(UndoRedoIndex);

            // File
            propertiesToolStripMenuItem.Enabled = lHasProject;
            changeAudioFileToolStripMenuItem.Enabled = lHasProject;
            saveProjectToolStripMenuItem.Enabled = toolStripButtonSaveProject.Enabled = lHasMedia;
            saveAsProjectToolStripMenuItem.Enabled = lHasMedia;
            buildShowFileToolStripMenuItem.Enabled = lHasMedia;
            buildAShowControlFileSC2ToolStripMenuItem.Enabled = toolStripButtonBuildSC2ShowFile.Enabled = lHasMedia;
            buildAShowControlFileSC3ToolStripMenuItem.Enabled = toolStripButtonBuildSC3ShowFile.Enabled = lHasMedia;

            // The recent projects fill the items in order; the items left over are hidden.
            ToolStripMenuItem[] lRecentItems = { ToolStripMenuItemFile1, ToolStripMenuItemFile2, ToolStripMenuItemFile3, ToolStripMenuItemFile4, ToolStripMenuItemFile5 };
            for (int i = 0; i < lRecentItems.Length; i++)
            {
                lRecentItems[i].Text = (i < LastProjectFilesList.Count) ? LastProjectFilesList[i] : string.Empty;
                lRecentItems[i].Visible = (i < LastProjectFilesList.Count);
            }
            toolStripSeparator14.Visible = (LastProjectFilesList.Count > 0);

            // Edit: undo and redo walk UndoRedoList around the current snapshot, and are off while
            // the history is locked.
            undoToolStripMenuItem.Enabled = toolStripButtonUndo.Enabled = !LockHistoOption && (lHistoIndex > 0);
            redoToolStripMenuItem.Enabled = toolStripButtonRedo.Enabled = !LockHistoOption && (lHistoIndex >= 0) && (lHistoIndex < UndoRedoList.Count - 1);
            newTrackToolStripMenuItem.Enabled = toolStripButtonPath.Enabled = lHasMedia;
            AddEventAtSelectionToolStripMenuItem.Enabled = toolStripButtonAddEventAtSelection.Enabled = lOneEmptyStepIsSelected;
            deleteTrackToolStripMenuItem.Enabled = toolStripButtonDelete.Enabled = lEventIsSelected;
            eventsSelectionsToolStripMenuItem.Enabled = lHasMedia;
            mainSelectAllToolStripMenuItem.Enabled = lHasMedia;
            mainUnSelectAllEventsToolStripMenuItem.Enabled = lAreaIsSelected || lEventIsSelected;
            eventsEditionToolStripMenuItem.Enabled = lEventIsSelected;
            maxValueToolStripMenuItem.Enabled = lEventIsSelected;
            minValueToolStripMenuItem.Enabled = lEventIsSelected;
            valueUpToolStripMenuItem.Enabled = lEventIsSelected;
            valueDownToolStripMenuItem.Enabled = lEventIsSelected;
            changeProgressionToolStripMenuItem.Enabled = lEventIsSelected;
            // A zone without events can be copied too: pasting it clears the steps it covers.
            cutToolStripMenuItem1.Enabled = toolStripButtonCut.Enabled = lAreaIsSelected;
            copyToolStripMenuItem1.Enabled = toolStripButtonCopy.Enabled = lAreaIsSelected;
            pasteToolStripMenuItem1.Enabled = toolStripButtonPaste.Enabled = lClipboardHasEvents && lAreaIsSelected;
            AffectStateOfCursorItems(ReturnStepPositionOfThePlayback(), lClipboardHasEvents);

            // Zoom in (Tag False) halves the factor down to MinimalZoomFactor, zoom out doubles it
            // up to MaximalZoomFactor.
            zoomToolStripMenuItem.Enabled = lHasMedia;
            zoomToolStripMenuItem1.Enabled = buttonHorZoomUp.Enabled = lHasMedia && (HorizontalViewZoom > MinimalZoomFactor);
            zoomToolStripMenuItem2.Enabled = buttonHorZoomDown.Enabled = lHasMedia && (HorizontalViewZoom < MaximalZoomFactor);

            // Colour applies to any selected track; moving, reducing and enlarging to DMX tracks.
            trackToolStripMenuItem.Enabled = lTrackIsSelected || lHasDMXTracks;
            mainColorToolStripMenuItem.Enabled = lTrackIsSelected;
            mainUpToolStripMenuItem.Enabled = (lIndexOfDMXTrack > 0);
            mainDownToolStripMenuItem.Enabled = (lIndexOfDMXTrack >= 0) && (lIndexOfDMXTrack < MyProject.DMXDevicesList.Count - 1);
            enlargeAllTracksToolStripMenuItem.Enabled = lHasDMXTracks;
            reduceAllTracksToolStripMenuItem.Enabled = lHasDMXTracks;
            enlargeSelectedTrackToolStripMenuItem.Enabled = (lIndexOfDMXTrack >= 0);
            reduceSelectedTrackToolStripMenuItem.Enabled = (lIndexOfDMXTrack >= 0);

            insertEmptySpaceToolStripMenuItem.Enabled = lHasMedia;
            insertEmptySpaceFromBeginningToolStripMenuItem.Enabled = lHasMedia;
            insertEmptySpaceFromSelectionToolStripMenuItem.Enabled = lAreaIsSelected;

            // Playback needs a loaded media; the position-dependent refinements are made on each
            // timer tick by AffectStateOfInterfaceRegardingPlayerPos.
            ToolStripItem[] lPlaybackItems = { commandToolStripMenuItem, playToolStripMenuItem, PlayAllStripMenuItem2, pauseToolStripMenuItem,
                stopToolStripMenuItem, beginToolStripMenuItem, previousPageToolStripMenuItem, previousStepToolStripMenuItem, endToolStripMenuItem,
                nextPageToolStripMenuItem, nextStepToolStripMenuItem, goToCursorToolStripMenuItem, toolStripButtonGoBegin, toolStripButtonPlayAll,
                toolStripButtonPlay, toolStripButtonPause, toolStripButtonStop, toolStripButtonGoEnd, toolStripButtonGoCursor };
            foreach (ToolStripItem lItem in lPlaybackItems)
            {
                lItem.Enabled = lHasMedia;
            }

            // Options: Art-Net output is only offered once its settings are complete, and the
            // real time preview needs a project, except to switch it off.
            artNetEnabledToolStripMenuItem.Enabled = Check_ArtNet_Settings_Validity(false);
            realTimeDMXOutputToolStripMenuItem.Enabled = toolStripButtonRealTime.Enabled = lHasProject || realTimeDMXOutputToolStripMenuItem.Checked;
        }

        /// <summary>
        /// True when the clipboard holds events copied from a selection zone or a single event.
        /// </summary>
        private bool ClipboardHasEvents()
        {
            return Clipboard.ContainsData(CopyEventDataID) || Clipboard.ContainsData(CopyOnlyOneEventDataID);
        }

        /// <summary>
        /// The items acting at the cursor (1-based aCursorStep): add an event, paste, insert an
        /// empty space. AffectStateOfInterface and each playback tick that moves the cursor set them.
        /// </summary>
        private void AffectStateOfCursorItems(int aCursorStep, bool aClipboardHasEvents)
        {
            bool lCursorIsValid = (MyProject != null) && (aCursorStep > 0) && (aCursorStep <= MaxNumOfStep);
            bool lTrackIsSelected = lCursorIsValid && (LastSelectedDevice != null) && TrackIsSelected();

            addEventToolStripMenuItem1.Enabled = toolStripButtonAddEventAtCursor.Enabled = lTrackIsSelected && (ReturnEventAtStepX(aCursorStep - 1, LastSelectedDevice) == null);
            pasteCursorPosToolStripMenuItem.Enabled = lTrackIsSelected && aClipboardHasEvents;
            insertEmptySpaceFromCursorPositionToolStripMenuItem.Enabled = lCursorIsValid;
        }

        /// <summary>
        /// Twin of AffectStateOfTrackHeaderContextualMenu for the events track menu. aStep is the
        /// 1-based step under the mouse; it goes into the Tag of the items whose handlers act at
        /// that position. One item per simple device of the track follows
        /// EventsTrack_ToolStripSeparatorLast, to choose the one the track draws.
        /// </summary>
        private void AffectStateOfEventsTrackContextualMenu(ClassDevice aDevice, int aStep)
        {
            // The simple device items of the previous opening are removed first.
            int lFirstExtraItem = contextMenuStripEventsTrack.Items.IndexOf(EventsTrack_ToolStripSeparatorLast) + 1;
            while (contextMenuStripEventsTrack.Items.Count > lFirstExtraItem)
            {
                ToolStripItem lOldItem = contextMenuStripEventsTrack.Items[contextMenuStripEventsTrack.Items.Count - 1];
                contextMenuStripEventsTrack.Items.Remove(lOldItem);
                lOldItem.Dispose();
            }

            bool lIsTrack = (MyProject != null) && (aDevice != null);
            bool lStepIsValid = lIsTrack && (aStep > 0) && (aStep <= MaxNumOfStep);
            int lFirstStep = 0;
            int lNumberOfStep = 0;
            bool lAreaIsSelected = AreaIsSelected(ref lFirstStep, ref lNumberOfStep);
            bool lEventIsSelected = EventIsSelected();
            bool lClipboardHasEvents = (MyProject != null) && ClipboardHasEvents();
            int lCursorStep = ReturnStepPositionOfThePlayback();

            // Items acting on the clicked track or step are shown only over a track.
            EventsTrack_ToolStripMenuItem_AddEvent.Visible = lIsTrack;
            EventsTrack_ToolStripMenuItem_AddEvent.Enabled = lStepIsValid && (ReturnEventAtStepX(aStep - 1, aDevice) == null);
            EventsTrack_ToolStripMenuItem_AddEvent.Tag = aStep;
            EventsTrack_ToolStripMenuItem_DeleteEvent.Enabled = lEventIsSelected;
            EventsTrack_ToolStripMenuItem_SelectAllEvents.Enabled = (MyProject != null);
            EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Visible = EventsTrack_ToolStripMenuItem_SelectAllEventsOfTheTrack.Enabled = lIsTrack;
            EventsTrack_ToolStripMenuItem_UnselectAllEvents.Enabled = lAreaIsSelected || lEventIsSelected;
            EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Visible = EventsTrack_ToolStripMenuItem_UnselectAllEventsOfTheTrack.Enabled = lIsTrack;
            EventsTrack_ToolStripMenuItem_Cut.Enabled = lAreaIsSelected;
            EventsTrack_ToolStripMenuItem_Copy.Enabled = lAreaIsSelected;
            EventsTrack_ToolStripMenuItem_Paste.Visible = lIsTrack;
            EventsTrack_ToolStripMenuItem_Paste.Enabled = lStepIsValid && lClipboardHasEvents;
            EventsTrack_ToolStripMenuItem_Paste.Tag = aStep;

            // A Tag on the "at the beginning" and "at the cursor" items tells their handlers to
            // insert on the menu's track only, not on all tracks.
            EventsTrack_ToolStripMenuItem_InsertEmpty.Visible = EventsTrack_ToolStripMenuItem_InsertEmpty.Enabled = lIsTrack;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Enabled = lStepIsValid;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtPosition.Tag = aStep;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Enabled = lIsTrack;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtBeginning.Tag = aDevice;
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Enabled = lIsTrack && (lCursorStep > 0) && (lCursorStep <= MaxNumOfStep);
            EventsTrack_ToolStripMenuItem_InsertEmpty_AtCursor.Tag = aDevice;
            EventsTrack_ToolStripMenuItem_InsertEmpty_FromSelection.Enabled = lAreaIsSelected;

            EventsTrack_ToolStripSeparatorLast.Visible = lIsTrack && (aDevice.SimpleDevicesList.Count > 0);
            if (lIsTrack)
            {
                // Tags are 1-based like EventsTrack.DrawedSimpleDevice; the drawn one is checked.
                int lDrawedSimpleDevice = ReturnSimpleDeviceDrawedIndex(aDevice);
                for (int i = 1; i <= aDevice.SimpleDevicesList.Count; i++)
                {
                    object lSimpleDevice = aDevice.SimpleDevicesList[i - 1];
                    string lText = i.ToString();
                    if (lSimpleDevice is ClassDeviceDimmer)
                    {
                        lText = string.Format("{0} - {1} ({2:D3})", i, ((ClassDeviceDimmer)lSimpleDevice).Name, ((ClassDeviceDimmer)lSimpleDevice).Channel);
                    }
                    if (lSimpleDevice is ClassDeviceRGB)
                    {
                        ClassDeviceRGB lRGB = (ClassDeviceRGB)lSimpleDevice;
                        lText = string.Format("{0} - {1} ({2:D3}/{3:D3}/{4:D3})", i, lRGB.Name, lRGB.R, lRGB.G, lRGB.B);
                    }
                    if (lSimpleDevice is ClassDeviceRelay)
                    {
                        lText = string.Format("{0} - {1}", i, ((ClassDeviceRelay)lSimpleDevice).Name);
                    }
                    if (lSimpleDevice is ClassDeviceSerial)
                    {
                        lText = string.Format("{0} - {1}", i, ((ClassDeviceSerial)lSimpleDevice).Name);
                    }
                    ToolStripMenuItem lItem = new ToolStripMenuItem(lText, null, MenuItem_DMXChannel_Click3);
                    lItem.Tag = i;
                    lItem.Checked = (i == lDrawedSimpleDevice);
                    contextMenuStripEventsTrack.Items.Add(lItem);
                }
            }
        }

        #endregion

        #region Free the project

        /// <summary>
        /// Leaves the editor without a project: the playback media, the track and properties
        /// controls, the waveform, the project data, the undo history and the selection are all
        /// released. Callers then create or open a project, or stay empty.
        /// </summary>
        private void FreeAllProjectData()
        {
            // The playback timer reads the player, so it stops before the media is released.
            timer_Playback_Position.Enabled = false;
            FreePlaybackManager();
            // FreeTrackPropertiesControl and the contacts and serial frees need MyProject still set.
            FreeTrackPropertiesControl();
            FreeHeaderListControl();
            FreeDMXEventsTrackListControl();
            FreeOutputContactsTrack(MyProject);
            FreeSerialTrack(MyProject);
            FreeWaveFormViewer();
            FreeWaveFormData();
            MaxNumOfStep = 0;

            FreeFullInternalProjectData(ref MyProject);
            MyProject = null;
            CleanHisto();

            SelectedEventsTrackList.Clear();
            UnSelectedEventsTrackList.Clear();
            LastSelectedDevice = null;
            LastDroppedDevice = null;
            LastSelectedEvent = null;
        }

        private void FreeHeaderListControl()
        {
            FreeChildControls(ListOfTrackHeadersCtrl);
        }

        private void FreeDMXEventsTrackListControl()
        {
            FreeChildControls(ListOfTrackEventsCtrl);
        }

        /// <summary>
        /// Disposing a control removes it from its parent, so the children are taken from the end;
        /// the panel stays hidden meanwhile, as in FreeTrackPropertiesControl.
        /// </summary>
        private void FreeChildControls(Control aParent)
        {
            aParent.Visible = false;
            for (int i = aParent.Controls.Count - 1; i >= 0; i--)
            {
                aParent.Controls[i].Dispose();
            }
            aParent.Controls.Clear();
            aParent.Visible = true;
        }

        #endregion

        #region Undo history, paste and exit

        /// <summary>
        /// Drops the redo entries that follow aCurrent, so the next snapshot is appended right
        /// after it. With aCurrent null (empty history) nothing is left to drop.
        /// </summary>
        private void DeleteHisto(ClassHisto aCurrent)
        {
            int lFirstRedo = UndoRedoList.IndexOf(aCurrent) + 1;
            if (lFirstRedo < UndoRedoList.Count)
            {
                UndoRedoList.RemoveRange(lFirstRedo, UndoRedoList.Count - lFirstRedo);
            }
        }

        /// <summary>
        /// Pastes the clipboard after a drag and drop on aEventsTrack at aDropStep. For a block
        /// dragged by its selection strip, aGrabOffset holds where it was grabbed: X steps after
        /// the zone start, on row Y of the selected tracks; the block then starts X steps before
        /// the drop step and Y tracks above the drop track, so the grabbed point lands under the
        /// mouse. A single event (aSingleEvent set) lands on the drop step itself.
        /// </summary>
        private void Past_Clipboard_Events_Selection_To_EventsTrack3(object aEventsTrack, Point aGrabOffset, ClassEvent aSingleEvent, int aDropStep)
        {
            if ((MyProject != null) && (aEventsTrack is EventsTrack))
            {
                EventsTrack lTargetTrack = (EventsTrack)aEventsTrack;
                int lTargetStep = aDropStep;
                if (aSingleEvent == null)
                {
                    // Rows follow ReturnAllEventsTrackOfTheProject, the order the copy wrote them
                    // in. A row of -1 (grabbed track outside the selected list) counts as the first.
                    List<EventsTrack> lAllTracks = new List<EventsTrack>();
                    ReturnAllEventsTrackOfTheProject(lAllTracks);
                    int lTargetRow = lAllTracks.IndexOf(lTargetTrack) - Math.Max(aGrabOffset.Y, 0);
                    lTargetTrack = lAllTracks[Math.Max(lTargetRow, 0)];
                    lTargetStep = Math.Max(aDropStep - aGrabOffset.X, 1);
                }
                // PasteEventsData3 starts at the first selected track and step, so a one-step
                // selection is placed there first.
                Do_One_Step_Selection_On_EventsTrack(lTargetTrack, lTargetStep);
                PasteEventsData3(lTargetStep, lTargetTrack.LinkDevice);
            }
        }

        /// <summary>
        /// Edit > Paste (Ctrl+V) and the toolbar: pastes at the first step of the topmost track
        /// holding a selection zone, as pasteCursorPosToolStripMenuItem_Click does at the cursor.
        /// </summary>
        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MyProject != null)
            {
                List<EventsTrack> lAllTracks = new List<EventsTrack>();
                ReturnAllEventsTrackOfTheProject(lAllTracks);
                EventsTrack lTrack = lAllTracks.Find(x => DoThisDeviceHaveASelection(x.LinkDevice));
                if (lTrack != null)
                {
                    int lFirstStep = lTrack.LinkDevice.SelectZoneFirstStep;
                    Do_One_Step_Selection_On_EventsTrack(lTrack, lFirstStep);
                    PasteEventsData3(lFirstStep, lTrack.LinkDevice);
                    AddStepHisto(TextStrings.StringUndoRedo07);
                }
            }
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // MainForm_FormClosing stops the output, offers to save and writes the settings.
            Close();
        }

        #endregion
    }
}
